/*
 * Tests ImportarXML against the sample Datos/evritra.xml. The first test checks every mapped
 * caratula and article field, including optional nodes that are absent. The second checks that a
 * required article ID, whether removed or empty, makes import throw an exception naming IDExterno.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Alpha.LibreriaProcesoEvritra.Tests
{
    public class ImportacionXMLTests
    {
        private static readonly string rutaXML = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "evritra.xml");

        [Fact]
        public void ImportarXML_LeeCaratulaArticulosYCuit()
        {
            CaratulaLN caratula;
            using (FileStream archivo = File.OpenRead(rutaXML))
            {
                // The second argument shows up as the second article's UnidadDeclarada, while the
                // first article keeps its own "07".
                caratula = XMLEvritra.ImportarXML(archivo, "UN");
            }

            Assert.Equal("0000004711", caratula.referenciaAAM);
            Assert.Equal("BGM-77", caratula.BGMControl);
            Assert.Equal("DE", caratula.countryCodeOrigen);
            Assert.Equal("Germany", caratula.paisOrigen);
            Assert.Equal("AR", caratula.countryCodeDestino);
            // paisDestino is optional in the caratula mapper, so its absence leaves null rather
            // than failing.
            Assert.Null(caratula.paisDestino);
            Assert.Equal("1234567890", caratula.NroDocTransporte);
            Assert.Equal("FAC-001", caratula.NroFactura);
            Assert.Equal("CLI-42", caratula.InternoCliente);
            Assert.Equal("30714731382", caratula.CuitImportador);
            Assert.Equal(2, caratula.Articulos.Count);

            ArticuloLN primero = caratula.Articulos[0];
            Assert.Equal("1", primero.IDExterno);
            Assert.Equal("PROD-A", primero.CodigoProducto);
            Assert.Equal("ART-A", primero.ArticuloNro);
            Assert.Equal("8471300000", primero.NCM);
            Assert.Equal("Notebook", primero.Descripcion);
            Assert.Equal("CN", primero.PaisOrigen);
            Assert.Equal("07", primero.UnidadDeclarada);
            Assert.Equal(3m, primero.Cantidad);
            Assert.Equal(1234.56m, primero.Unitario);
            // 3 × 1234.56 = 3703.68.
            Assert.Equal(3703.68m, primero.Total);
            Assert.Equal(4.5m, primero.KgNeto);
            Assert.Equal(5.25m, primero.KgBruto);
            Assert.Equal("10", primero.ItemFactura);
            Assert.Equal("PCI-1", primero.NumeroPCI);

            ArticuloLN segundo = caratula.Articulos[1];
            Assert.Equal("2", segundo.IDExterno);
            Assert.Equal("UN", segundo.UnidadDeclarada);
            Assert.Equal(2.5m, segundo.Unitario);
            // A missing optional weight reads as 0 here, not null.
            Assert.Equal(0m, segundo.KgNeto);
            Assert.Null(segundo.NumeroPCI);
        }

        [Fact]
        public void ImportarXML_SinNodoObligatorio_LanzaExcepcionConLaPropiedad()
        {
            // Two inputs are tried: the ID element removed entirely, and left present but empty.
            // Both must be rejected, because IDExterno is a required path.
            foreach (string reemplazo in new[] { "", "<ns:ID></ns:ID>" })
            {
                string xml = File.ReadAllText(rutaXML).Replace("<ns:ID>2</ns:ID>", reemplazo);

                using (MemoryStream archivo = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                {
                    InvalidOperationException excepcion = Assert.Throws<InvalidOperationException>(() => XMLEvritra.ImportarXML(archivo, "UN"));
                    Assert.Contains("IDExterno", excepcion.Message);
                }
            }
        }
    }
}
