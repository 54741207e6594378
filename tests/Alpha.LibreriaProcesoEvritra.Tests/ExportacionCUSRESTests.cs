/*
 * Integration tests for the CUSRES exports. Each test seeds both databases from sintia.sql and
 * maria.sql and exports caratula T-001 into a fresh temporary folder. It then reads the
 * TransportUnit and Charge amounts from the written XML. xUnit builds a new instance for each
 * test, so the constructor's cleanup and reseeding give every test the same starting rows.
 * Per-test SQL then adds or removes single liquidation rows to produce one case. The expected
 * amounts come in fixed ratios, which show which prorating base each export uses.
 */
using System;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Alpha.LibreriaProcesoEvritra.Tests
{
    public class ExportacionCUSRESTests : IDisposable
    {
        /// <summary>
        /// The MARIA despacho of the seeded caratula. Cleanup deletes by it, and the CUSRES3
        /// reference is checked against it.
        /// </summary>
        private const string despacho = "26001IC04000123A";
        private static readonly XNamespace ns = "http://dgff.dhl.com/cdm/5";
        /// <summary>
        /// Each test instance gets its own random folder, so files written by one test never appear
        /// in another.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ExportacionCUSRESTests()
        {
            // Deletes first, so rows left by an earlier aborted run cannot duplicate the seeded
            // ones.
            this.BorrarFilas();
            string datos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos");
            using (ContextoDB contexto = new ContextoDB())
            {
                // The whole seed script runs as one command.
                contexto.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(datos, "sintia.sql")));
            }

            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                contexto.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(datos, "maria.sql")));
            }

            Directory.CreateDirectory(this.carpeta);
        }

        public void Dispose()
        {
            this.BorrarFilas();
            Directory.Delete(this.carpeta, true);
        }

        private void BorrarFilas()
        {
            using (ContextoDB contexto = new ContextoDB())
            {
                // Identifiers in double quotes keep their mixed case. Only rows of interno T-001
                // are removed, so other data in the same tables is untouched.
                contexto.Database.ExecuteSqlCommand("DELETE FROM dbo.\"CaratulaLN\" WHERE \"InternoNro\" = 'T-001'; DELETE FROM dbo.caratula WHERE interno = 'T-001'; " +
                    "DELETE FROM dbo.liqcero WHERE interno = 'T-001'; DELETE FROM dbo.item WHERE interno = 'T-001'; " +
                    "DELETE FROM dbo.itemliq WHERE interno = 'T-001'; DELETE FROM dbo.subitems WHERE interno = 'T-001';");
            }

            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                // @p0 binds the despacho constant passed as the extra ExecuteSqlCommand argument,
                // and every statement reuses it.
                contexto.Database.ExecuteSqlCommand("DELETE FROM dbo.\"CARATULA_CARATULA\" WHERE \"DESPACHO\" = @p0; DELETE FROM dbo.\"CARATULA_LIQUIDACIONES\" WHERE \"IDN_DESPACHO\" = @p0; " +
                    "DELETE FROM dbo.\"ITEMS_ARTICULOS\" WHERE \"IDN_DESPACHO\" = @p0; DELETE FROM dbo.\"ITEMS_SUBITEMS\" WHERE \"IDN_DESPACHO\" = @p0; " +
                    "DELETE FROM dbo.\"ITEMS_LIQUIDACION_ITEM\" WHERE \"IDN_DESPACHO\" = @p0;", despacho);
            }
        }

        // Como lo hace quien llama: la caratula con sus articulos desde SINTIA y la caratula de MARIA de su oficializacion.
        private static CaratulaLN CargarCaratula(out CARATULA_CARATULA ic04)
        {
            CaratulaLN caratula;
            using (ContextoDB contexto = new ContextoDB())
            {
                // Include loads the articles before the context is disposed, so the exporters can
                // walk caratula.Articulos afterwards.
                caratula = contexto.CaratulasLN.Include(c => c.Articulos).Single(c => c.InternoNro == "T-001");
            }

            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                // The MARIA caratula is looked up by the SINTIA NroOficializacion. The seed data
                // must therefore make that value equal to despacho.
                ic04 = contexto.CARATULA_CARATULA.Single(c => c.DESPACHO == caratula.NroOficializacion);
            }

            return caratula;
        }

        private static void AsignarItemsMaria(CaratulaLN caratula)
        {
            foreach (ArticuloLN articulo in caratula.Articulos)
            {
                // Used by the manual exports: the article with IDExterno "3" goes to MARIA item 2
                // and every other article to item 1. All of them use subitem 1.
                articulo.NroItemMaria = articulo.IDExterno == "3" ? 2 : 1;
                articulo.NroSubitemMaria = 1;
            }
        }

        private static decimal Valor(XDocument doc, string refid, string tipo)
        {
            // Single also asserts that exactly one TransportUnit has this refid and exactly one
            // OtherValue has this type. A duplicate fails the test just as a missing one does.
            XElement unidad = doc.Descendants(ns + "TransportUnit").Single(t => (string)t.Attribute(ns + "refid") == refid);
            XElement valor = unidad.Elements(ns + "Values").Elements(ns + "OtherValue").Single(v => (string)v.Attribute(ns + "type") == tipo);
            // Amounts are parsed with the invariant culture, so "3.2" reads as 3.2 whatever the
            // machine locale is.
            return decimal.Parse(valor.Element(ns + "Amount").Value, CultureInfo.InvariantCulture);
        }

        private static decimal Cargo(XDocument doc, string referencia)
        {
            // A charge is identified by the text of the first Reference under its References
            // element, for example "T01".
            XElement cargo = doc.Descendants(ns + "Charge").Single(c => (string)c.Element(ns + "References").Element(ns + "Reference") == referencia);
            return decimal.Parse(cargo.Element(ns + "Value").Element(ns + "Amount").Value, CultureInfo.InvariantCulture);
        }

        private XDocument LeerCUSRES(string nombreArchivo, int contador)
        {
            // The name is Evritra_CUSRES_, then today's date as yyyyMMdd, then the counter padded
            // to four digits: counter 7 gives "...0007.xml".
            Assert.Equal("Evritra_CUSRES_" + DateTime.Now.ToString("yyyyMMdd") + contador.ToString("D4") + ".xml", nombreArchivo);
            byte[] bytes = File.ReadAllBytes(Path.Combine(this.carpeta, nombreArchivo));
            // The bytes are decoded as ISO-8859-1. Finding the Ñ in "F-Ñ01" then shows that
            // non-ASCII text was written in that encoding and not in UTF-8.
            string texto = Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>", texto);
            Assert.Contains("F-Ñ01", texto);
            return XDocument.Parse(texto);
        }

        private static void VerificarCUSRES3Guardado()
        {
            using (ContextoDB contexto = new ContextoDB())
            {
                CaratulaLN guardada = contexto.CaratulasLN.Single(c => c.InternoNro == "T-001");
                // Value throws if FechaCUSRES3 was left null, so a missing date also fails here.
                Assert.Equal(DateTime.Today, guardada.FechaCUSRES3.Value.Date);
                Assert.Equal("Si", guardada.CUSRES3Generado);
            }
        }

        [Fact]
        public void ExportarCUSRES2_ProrrateaPorFobDeSintia()
        {
            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            string nombreArchivo;

            XMLEvritra.ExportarCUSRES2(caratula, this.carpeta, out nombreArchivo);

            // This export uses its own file name, not the Evritra_CUSRES_ pattern. It is loaded
            // directly, without the Latin-1 checks of LeerCUSRES.
            Assert.Equal("CUSRES2_AWB123.xml", nombreArchivo);
            XDocument doc = XDocument.Load(Path.Combine(this.carpeta, nombreArchivo));
            Assert.Equal(new[] { "TU1", "TU2", "TU3" }, doc.Descendants(ns + "TransportUnit").Select(t => (string)t.Attribute(ns + "refid")));
            // 42 and 63 stand in a 2:3 ratio, the share the SINTIA FOB base gives TU1 and TU2.
            Assert.Equal(42m, Valor(doc, "TU1", "Z21"));
            Assert.Equal(63m, Valor(doc, "TU2", "Z21"));
            Assert.Equal(4m, Valor(doc, "TU1", "Z22"));
        }

        [Fact]
        public void ExportarCUSRES2Interino_ProrrateaPorFobDeMariaYSubitemSinFobCuentaEntero()
        {
            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            string nombreArchivo;

            XMLEvritra.ExportarCUSRES2Interino(caratula, ic04, this.carpeta, out nombreArchivo, 7);

            XDocument doc = this.LeerCUSRES(nombreArchivo, 7);
            // TU1 and TU2 keep the 2:3 ratio (8 and 12). TU3 gets 30.
            Assert.Equal(8m, Valor(doc, "TU1", "F01"));
            Assert.Equal(12m, Valor(doc, "TU2", "F01"));
            Assert.Equal(30m, Valor(doc, "TU3", "F01"));
        }

        [Fact]
        public void ExportarCUSRES2Interino_SubitemsQueNoCoinciden_Lanza()
        {
            using (ContextoDB contexto = new ContextoDB())
            {
                // Adds a fourth SINTIA subitem, item 2 subitem 2, so the SINTIA and MARIA subitem
                // sets no longer line up.
                contexto.Database.ExecuteSqlCommand("INSERT INTO dbo.subitems (id, interno, \"NROITEM\", \"NROSUBITEM\", \"Cantidad\", idext) VALUES (4, 'T-001', '2', '2', 1, 4)");
            }

            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            string nombreArchivo;

            InvalidOperationException excepcion = Assert.Throws<InvalidOperationException>(
                () => XMLEvritra.ExportarCUSRES2Interino(caratula, ic04, this.carpeta, out nombreArchivo, 1));
            Assert.StartsWith("No coinciden los articulos", excepcion.Message);
        }

        [Fact]
        public void ExportarCUSRES3_ConceptoSimRepetido_Lanza()
        {
            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                contexto.Database.ExecuteSqlCommand("INSERT INTO dbo.\"CARATULA_LIQUIDACIONES\" (\"NRO_LINEA\", \"IDN_DESPACHO\", \"CODIGO_CONCEPTO\", \"MONTO_CONCEPTO\") VALUES ('8', @p0, '500', '1.00')", despacho);
            }

            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            string nombreArchivo;

            Assert.Throws<InvalidOperationException>(() => XMLEvritra.ExportarCUSRES3(caratula, ic04, DateTime.Today, this.carpeta, out nombreArchivo, 5));
            // An empty folder shows that the export throws before it creates any file.
            Assert.Empty(Directory.GetFiles(this.carpeta));
        }

        [Fact]
        public void ExportarCUSRES2InterinoManual_ProrrateaPorCantidad()
        {
            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            AsignarItemsMaria(caratula);
            string nombreArchivo;

            XMLEvritra.ExportarCUSRES2InterinoManual(caratula, ic04, this.carpeta, out nombreArchivo, 2);

            XDocument doc = this.LeerCUSRES(nombreArchivo, 2);
            // 3.2 and 4.8 are still 2:3 but add up to 8 instead of 20, because this export
            // prorates by quantity. TU3 stays at 30.
            Assert.Equal(3.2m, Valor(doc, "TU1", "F01"));
            Assert.Equal(4.8m, Valor(doc, "TU2", "F01"));
            Assert.Equal(30m, Valor(doc, "TU3", "F01"));
        }

        [Fact]
        public void ExportarCUSRES3_EscribeLiberacionYGuardaFecha()
        {
            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                contexto.Database.ExecuteSqlCommand("INSERT INTO dbo.\"CARATULA_LIQUIDACIONES\" (\"NRO_LINEA\", \"IDN_DESPACHO\", \"CODIGO_CONCEPTO\", \"MONTO_CONCEPTO\") VALUES ('8', @p0, '041', '100.00')", despacho);
            }

            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            string nombreArchivo;

            XMLEvritra.ExportarCUSRES3(caratula, ic04, DateTime.Today, this.carpeta, out nombreArchivo, 3);

            XDocument doc = this.LeerCUSRES(nombreArchivo, 3);
            // The Customs Registration Number reference carries the MARIA despacho.
            Assert.Equal(despacho, (string)doc.Descendants(ns + "Reference").Single(r => (string)r.Attribute(ns + "type") == "Customs Registration Number"));
            Assert.Equal(42m, Valor(doc, "TU1", "Z21"));
            Assert.Equal(105m, Valor(doc, "TU3", "Z21"));
            // T01 is the per-unit tax total.
            Assert.Equal(78m, Valor(doc, "TU1", "T01"));
            // El item 2 no tiene IVA adicional (422): el total T01 suma igual el resto de los impuestos.
            Assert.Equal(125m, Valor(doc, "TU3", "T01"));
            // La multa de la caratula (041) se prorratea por FOB, no se repite entera en cada articulo.
            Assert.Equal(20m, Valor(doc, "TU1", "W02"));
            // 20 and 50 keep the 2:5 ratio of the Z21 values 42 and 105.
            Assert.Equal(50m, Valor(doc, "TU3", "W02"));
            VerificarCUSRES3Guardado();
        }

        [Fact]
        public void ExportarCUSRES3Manual_ProrrateaPorCantidadYGuardaFecha()
        {
            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                contexto.Database.ExecuteSqlCommand("DELETE FROM dbo.\"CARATULA_LIQUIDACIONES\" WHERE \"IDN_DESPACHO\" = @p0 AND \"CODIGO_CONCEPTO\" = '422'; " +
                    "INSERT INTO dbo.\"ITEMS_LIQUIDACION_ITEM\" (\"NRO_LINEA\", \"IDN_DESPACHO\", \"IDN_ITEM\", \"CODIGO_CONCEPTO\", \"MONTO_CONCEPTO\") VALUES ('8', @p0, '1', '061', '5.00')", despacho);
            }

            CARATULA_CARATULA ic04;
            CaratulaLN caratula = CargarCaratula(out ic04);
            AsignarItemsMaria(caratula);
            string nombreArchivo;

            XMLEvritra.ExportarCUSRES3Manual(caratula, ic04, DateTime.Today, this.carpeta, out nombreArchivo, 4);

            XDocument doc = this.LeerCUSRES(nombreArchivo, 4);
            // 16.8 and 25.2 are 2:3 and add up to 42, the TU1 Z21 amount of the FOB-based CUSRES3
            // test.
            Assert.Equal(16.8m, Valor(doc, "TU1", "Z21"));
            Assert.Equal(25.2m, Valor(doc, "TU2", "Z21"));
            // Sin IVA adicional en la caratula, el cargo T01 es IVA + ganancias + ingresos brutos.
            Assert.Equal(270m, Cargo(doc, "T01"));
            // Solo una de las diferencias de valor (061, sin 062): se suma a la tasa de estadistica.
            Assert.Equal(3.2m, Valor(doc, "TU1", "B13"));
            VerificarCUSRES3Guardado();
        }
    }
}
