/*
 * Uploads a local file to an FTP server in 1024-byte blocks and advances a progress dialog after
 * each write. The target URL and credentials come with each call, and the server response is read
 * only after the request stream has closed.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;

namespace Alpha.LibreriaProcesoEvritra {
    public static class ClienteFTP {

        private const int longitudBuffer = 1024;   

        public static void SubirArchivo(String pathArchivo, String nombreArchivoGuardar, string direccionFtp, string nombreUsuario, string password, ProgressDialog dialogo) {
            FileInfo archivo = new FileInfo(pathArchivo);
            FtpWebRequest requerimiento = WebRequest.Create(direccionFtp + "/" + nombreArchivoGuardar) as FtpWebRequest;
            requerimiento.Method = WebRequestMethods.Ftp.UploadFile;
            requerimiento.Credentials = new NetworkCredential(nombreUsuario, password);

            using (Stream requerimientoFlujo = requerimiento.GetRequestStream()) {
                // For example, a 2500-byte file gives 2 + 1 = 3 as the dialog maximum.
                int cantidadBloques = (int)(archivo.Length / longitudBuffer) + 1;
                // Starts at -1 so the first block reports 0. With 2500 bytes, reads of 1024, 1024,
                // 452 and 0 report 0, 1, 2 and 3.
                int contador = -1;
                dialogo.SetMaximo(cantidadBloques);
                dialogo.ActualizarProgressBar(0);

                using (FileStream fs = File.OpenRead(pathArchivo)) {
                    byte[] buffer = new byte[longitudBuffer];
                    int bytesLeidos = 0;

                    do {
                        // The final read returns 0, writes nothing and ends the loop.
                        bytesLeidos = fs.Read(buffer, 0, longitudBuffer);
                        requerimientoFlujo.Write(buffer, 0, bytesLeidos);
                        contador++;
                        dialogo.ActualizarProgressBar(contador);
                    } while (bytesLeidos != 0);
                }
            }
            // Called after the request stream is disposed, so the upload has finished before the
            // server reply is fetched and closed.
            requerimiento.GetResponse().Close();

        }
    }
}
