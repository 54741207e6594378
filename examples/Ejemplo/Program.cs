/*
 * Command-line entry point that picks one of three tasks from the first argument: read an XML file
 * into a CaratulaLN and print it, build a CUSRES3 file from records in two databases, or upload a
 * file over FTP while a progress dialog is shown. An unknown command or a wrong argument count
 * prints the usage text and returns 1; any handled command returns 0.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Alpha.LibreriaProcesoEvritra.Ejemplo
{
    public static class Program
    {
        private const string uso = "Uso:\n" +
            "  Ejemplo.exe importar <archivo.xml>\n" +
            "  Ejemplo.exe cusres3 <interno> <carpeta>\n" +
            "  Ejemplo.exe subir <archivo> <url ftp> <usuario> <clave>";

        public static int Main(string[] args)
        {
            string comando = args.Length > 0 ? args[0] : null;
            // The counts include the command itself, so "importar" needs exactly one more
            // argument, "cusres3" two and "subir" four.
            if (comando == "importar" && args.Length == 2)
            {
                Importar(args[1]);
            }
            else if (comando == "cusres3" && args.Length == 3)
            {
                GenerarCUSRES3(args[1], args[2]);
            }
            else if (comando == "subir" && args.Length == 5)
            {
                Subir(args[1], args[2], args[3], args[4]);
            }
            else
            {
                Console.WriteLine(uso);
                return 1;
            }

            return 0;
        }

        private static void Importar(string archivo)
        {
            using (FileStream flujo = File.OpenRead(archivo))
            {
                CaratulaLN caratula = XMLEvritra.ImportarXML(flujo, "07");
                Console.WriteLine(caratula.ToString());
                Console.WriteLine("CUIT del importador: " + caratula.CuitImportador);
            }
        }

        private static void GenerarCUSRES3(string interno, string carpeta)
        {
            CaratulaLN caratula;
            CARATULA_CARATULA ic04;
            using (ContextoDB contexto = new ContextoDB())
            {
                // Articulos is loaded eagerly here because the context is disposed before the
                // export reads the record; Single throws if no record, or more than one, has this
                // internal number.
                caratula = contexto.CaratulasLN.Include(c => c.Articulos).Single(c => c.InternoNro == interno);
            }

            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                // Must run after the first query, since the match uses that record's
                // NroOficializacion.
                ic04 = contexto.CARATULA_CARATULA.Single(c => c.DESPACHO == caratula.NroOficializacion);
            }

            string nombreArchivo;
            // The export chooses the file name and returns it through the out parameter; it is
            // joined to the folder only for printing.
            XMLEvritra.ExportarCUSRES3(caratula, ic04, DateTime.Today, carpeta, out nombreArchivo, 1);
            Console.WriteLine("CUSRES3 generado: " + Path.Combine(carpeta, nombreArchivo));
        }

        private static void Subir(string archivo, string direccionFtp, string usuario, string clave)
        {
            string nombreArchivo = Path.GetFileName(archivo);
            using (ProgressDialog dialogo = new ProgressDialog("Subiendo " + nombreArchivo + "...", FormStartPosition.CenterScreen))
            {
                dialogo.Show();
                ClienteFTP.SubirArchivo(archivo, nombreArchivo, direccionFtp, usuario, clave, dialogo);
                dialogo.Close();
            }

            // The size shown is read from the local file after the upload.
            Console.WriteLine("Enviado: " + archivo + " (" + new FileInfo(archivo).Length + " bytes) a " + direccionFtp + "/" + nombreArchivo);
        }
    }
}
