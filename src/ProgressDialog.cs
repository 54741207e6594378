/*
 * A fixed-size dialog with a label and a progress bar that can be driven from any thread. Each
 * setter checks InvokeRequired on the bar. Off the UI thread, it queues the change with
 * BeginInvoke and returns without waiting, so queued changes apply in call order. SetMaximo should
 * come before ActualizarProgressBar, because values beyond the current Maximum are rejected.
 */
using System;
using System.Windows.Forms;

namespace Alpha.LibreriaProcesoEvritra
{
    public partial class ProgressDialog : Form
    {
        public ProgressDialog()
        {
            InitializeComponent();
            this.label1.Text = "Espere...";
        }

        /// <summary>
        /// Overrides the designer's label text and start position with the caller's values.
        /// </summary>
        public ProgressDialog(string texto, FormStartPosition posicion)
        {
            InitializeComponent();
            this.label1.Text = texto;
            this.StartPosition = posicion;
        }

        /// <summary>
        /// Minimum is pinned at 0, so maximo is the step count. For example, maximo 200 and valor
        /// 50 fill a quarter of the bar.
        /// </summary>
        public void SetMaximo(int maximo)
        {
            if (this.progressBar1.InvokeRequired)
                this.progressBar1.BeginInvoke(new Action(() =>
                {
                    this.progressBar1.Minimum = 0;
                    this.progressBar1.Maximum = maximo;
                }));

            else
            {
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = maximo;
            }
        }

        /// <summary>
        /// The ProgressBar throws if valor falls outside Minimum..Maximum. When the update is
        /// queued from another thread, that exception is raised on the UI thread instead of here.
        /// </summary>
        public void ActualizarProgressBar(int valor)
        {
            if (this.progressBar1.InvokeRequired)
                this.progressBar1.BeginInvoke(new Action(() => 
                {
                    this.progressBar1.Value = valor;
                }));
            
            else
                this.progressBar1.Value = valor;
        }

        /// <summary>
        /// Passing true switches to Marquee, which animates continuously and ignores Value. Passing
        /// false returns to Blocks, where Value shows progress again.
        /// </summary>
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado)
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke(new Action(() => 
                    {
                        this.progressBar1.Style = ProgressBarStyle.Marquee;
                    }));

                else
                    this.progressBar1.Style = ProgressBarStyle.Marquee;
            }
            
            else 
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke(new Action(() =>
                    {
                        this.progressBar1.Style = ProgressBarStyle.Blocks;
                    }));

                else
                    this.progressBar1.Style = ProgressBarStyle.Blocks;
            }
            
        }
    }
}
