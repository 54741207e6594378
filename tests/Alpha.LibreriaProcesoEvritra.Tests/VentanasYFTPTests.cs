/*
 * WinForms tests that share one STA thread running a message loop on a hidden, minimized host
 * form. xUnit's class fixture creates that thread once for the whole class. The test thread
 * marshals calls onto it with Invoke. The FTP test starts a pyftpdlib server on a free local port
 * and uploads 5000 random bytes through ClienteFTP with a ProgressDialog. It then checks the bar
 * and compares the stored file byte for byte. The other tests call the dialog and the message
 * helper from the test thread, which lets them check cross-thread updates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Alpha.LibreriaProcesoEvritra.Tests
{
    // Un solo hilo de interfaz para todas las pruebas (Mono no admite otro despues del primero); necesita DISPLAY (xvfb-run -a).
    public sealed class HiloInterfaz : IDisposable
    {
        /// <summary>
        /// The UI thread. Dispose joins it after closing the host form.
        /// </summary>
        private readonly Thread hilo;
        /// <summary>
        /// Assigned on the UI thread. All Invoke calls go through it, so it must have a live handle
        /// first.
        /// </summary>
        private Form anfitrion;

        /// <summary>
        /// The constructor blocks until the host form's Shown event, so anfitrion is set and can
        /// accept Invoke before any test runs.
        /// </summary>
        public HiloInterfaz()
        {
            ManualResetEventSlim listo = new ManualResetEventSlim();
            this.hilo = new Thread(() =>
            {
                this.anfitrion = new Form { ShowInTaskbar = false, WindowState = FormWindowState.Minimized };
                this.anfitrion.Shown += (s, e) => listo.Set();
                Application.Run(this.anfitrion);
            });
            // WinForms requires a single-threaded apartment for forms and message boxes.
            this.hilo.SetApartmentState(ApartmentState.STA);
            this.hilo.Start();
            listo.Wait();
        }

        public T Invocar<T>(Func<T> funcion)
        {
            // Invoke runs the delegate on the UI thread and blocks until it returns. The result
            // comes back as object and is cast to T.
            return (T)this.anfitrion.Invoke(funcion);
        }

        public Form Mostrar(Func<Form> crear)
        {
            return this.Invocar(() =>
            {
                Form formulario = crear();
                formulario.Show();
                return formulario;
            });
        }

        public void Cerrar(Form formulario)
        {
            // Closing must happen on the thread that owns the form.
            this.anfitrion.Invoke(new Action(formulario.Close));
        }

        public void Dispose()
        {
            // Closing the host form ends Application.Run. The UI thread then exits and Join
            // returns.
            this.anfitrion.Invoke(new Action(this.anfitrion.Close));
            this.hilo.Join();
        }
    }

    public class VentanasYFTPTests : IClassFixture<HiloInterfaz>
    {
        private readonly HiloInterfaz ui;

        public VentanasYFTPTests(HiloInterfaz ui)
        {
            this.ui = ui;
        }

        private static ProgressBar Barra(Form dialogo)
        {
            return dialogo.Controls.OfType<ProgressBar>().Single();
        }

        [Fact]
        public void SubirArchivo_LlegaIgualAlServidorYLaBarraTermina()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string servidor = Path.Combine(carpeta, "servidor");
            Directory.CreateDirectory(servidor);
            byte[] contenido = new byte[5000];
            // A fixed seed of 7 makes the uploaded content the same on every run.
            new Random(7).NextBytes(contenido);
            string archivo = Path.Combine(carpeta, "origen.bin");
            File.WriteAllBytes(archivo, contenido);

            // Binding to port 0 lets the OS pick a free port. The listener is stopped right away
            // so the FTP server can bind that port.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            // The pyftpdlib options set the interface, the port, write permission (-w), the root
            // folder (-d) and the user and password.
            Process ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + puerto + " -w -d " + servidor + " -u usuario -P clave") { UseShellExecute = false, RedirectStandardError = true });
            // Reading stderr asynchronously keeps the redirected pipe drained, so the server
            // cannot block on a full buffer.
            ftp.BeginErrorReadLine();
            try
            {
                // Polls every 100 ms, up to about 10 s in total, until the server accepts a TCP
                // connection.
                for (int i = 0; i < 100 && !Conecta(puerto); i++)
                {
                    Thread.Sleep(100);
                }

                ProgressDialog dialogo = (ProgressDialog)this.ui.Mostrar(() => new ProgressDialog());
                ClienteFTP.SubirArchivo(archivo, "subido.bin", "ftp://127.0.0.1:" + puerto, "usuario", "clave", dialogo);

                ProgressBar barra = Barra(dialogo);
                // For the 5000-byte file the bar must end with Maximum and Value both at 5, that
                // is, full.
                Assert.Equal(5, this.ui.Invocar(() => barra.Maximum));
                Assert.Equal(5, this.ui.Invocar(() => barra.Value));
                this.ui.Cerrar(dialogo);

                string subido = Path.Combine(servidor, "subido.bin");
                // Waits up to about 5 s until the server has written the full length, since it may
                // finish the file after the client returns.
                for (int i = 0; i < 50 && (!File.Exists(subido) || new FileInfo(subido).Length < contenido.Length); i++)
                {
                    Thread.Sleep(100);
                }

                Assert.Equal(contenido, File.ReadAllBytes(subido));
            }
            finally
            {
                // The finally block stops the server and deletes the folder even when an assertion
                // fails.
                ftp.Kill();
                ftp.WaitForExit();
                Directory.Delete(carpeta, true);
            }
        }

        private static bool Conecta(int puerto)
        {
            try
            {
                using (TcpClient cliente = new TcpClient("127.0.0.1", puerto))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void ProgressDialog_ActualizadoDesdeOtroHilo()
        {
            ProgressDialog dialogo = (ProgressDialog)this.ui.Mostrar(() => new ProgressDialog());
            ProgressBar barra = Barra(dialogo);

            // These setters are called from the test thread, not the UI thread, so the dialog
            // itself must marshal the updates. The values are read back through Invocar.
            dialogo.SetMaximo(10);
            dialogo.ActualizarProgressBar(7);
            dialogo.SetIndeterminado(true);
            Assert.Equal(10, this.ui.Invocar(() => barra.Maximum));
            Assert.Equal(7, this.ui.Invocar(() => barra.Value));
            // Indeterminate mode is the Marquee style. Turning it off returns to Blocks.
            Assert.Equal(ProgressBarStyle.Marquee, this.ui.Invocar(() => barra.Style));

            dialogo.SetIndeterminado(false);
            Assert.Equal(ProgressBarStyle.Blocks, this.ui.Invocar(() => barra.Style));
            this.ui.Cerrar(dialogo);
        }

        [Fact]
        public void ProgressDialog_ConTextoYPosicion_MuestraElTexto()
        {
            Form dialogo = this.ui.Mostrar(() => new ProgressDialog("Subiendo CUSRES...", FormStartPosition.CenterScreen));

            Assert.Equal("Subiendo CUSRES...", this.ui.Invocar(() => dialogo.Controls.OfType<Label>().Single().Text));
            Assert.Equal(FormStartPosition.CenterScreen, dialogo.StartPosition);
            Assert.True(this.ui.Invocar(() => dialogo.Visible));
            this.ui.Cerrar(dialogo);
        }

        [Fact]
        public void MostrarMensajeYesNo_DesdeOtroHilo_SeMuestraEnElHiloDelFormularioYDevuelveElBoton()
        {
            Form padre = this.ui.Mostrar(() => new Form());
            Form caja = null;
            // The timer is created on the UI thread, so its Tick events run there while the
            // message box is open.
            System.Windows.Forms.Timer reloj = this.ui.Invocar(() => new System.Windows.Forms.Timer { Interval = 100 });
            reloj.Tick += (s, e) =>
            {
                // The box is found by its owner or by its caption. The & is stripped from the
                // button text because WinForms uses it as a mnemonic marker.
                caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Owner == padre || f.Text == "Confirmar");
                Button no = caja == null ? null : caja.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "No");
                if (no != null)
                {
                    reloj.Stop();
                    no.PerformClick();
                }
            };
            this.ui.Invocar(() =>
            {
                reloj.Start();
                return 0;
            });

            // Called from the test thread. The call blocks until the timer clicks No.
            DialogResult resultado = MostrarMensajes.MostrarMensajeYesNo("¿Enviar el CUSRES?", "Confirmar", padre);

            Assert.Equal(DialogResult.No, resultado);
            // InvokeRequired is false when it is read on the UI thread, which shows the box was
            // created on the parent form's thread.
            Assert.False(this.ui.Invocar(() => caja.InvokeRequired));
            this.ui.Cerrar(padre);
        }
    }
}
