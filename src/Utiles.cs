/*
 * Shows Windows Forms message boxes owned by a given control from any thread, plus two small
 * extension helpers. Each MostrarMensajes method checks whether it is running off the control's UI
 * thread and, if so, reposts itself to that thread through a matching private delegate. Only the
 * Yes/No variant waits for that repost and returns the user's answer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.LibreriaProcesoEvritra
{
    public static class MostrarMensajes
    {
        /// <summary>
        /// Each delegate matches one method signature, so the method-group conversion below picks
        /// the right overload and the reposted call lands back in the same method.
        /// </summary>
        private delegate void DelegadoDosParametros(string mensaje, Control padre);
        private delegate void DelegadoTresParametros(string mensaje, string texto, Control padre);
        private delegate DialogResult DelegadoYesNo(string mensaje, string titulo, Control padre);

        public static void MostrarError(string mensaje, Control padre)
        {
            // Reading InvokeRequired on a null padre throws NullReferenceException, so a control
            // is always needed.
            if (padre.InvokeRequired)
            {
                DelegadoDosParametros d = new DelegadoDosParametros(MostrarError);
                // BeginInvoke only queues the call, so this method returns before the box is
                // shown.
                padre.BeginInvoke(d, new object[] { mensaje, padre });
            }
            else
                MessageBox.Show(padre, mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void MostrarError(string mensaje, string mensajeExcepcion, Control padre)
        {
            if (padre.InvokeRequired)
            {
                DelegadoTresParametros d = new DelegadoTresParametros(MostrarError);
                padre.BeginInvoke(d, new object[] { mensaje, mensajeExcepcion, padre });
            }
            else
                MessageBox.Show(padre, mensaje + ": " + mensajeExcepcion, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void MostrarInfo(string mensaje, Control padre)
        {
            if (padre.InvokeRequired)
            {
                DelegadoDosParametros d = new DelegadoDosParametros(MostrarInfo);
                padre.BeginInvoke(d, new object[] { mensaje, padre });
            }
            else
                MessageBox.Show(padre, mensaje, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void MostrarAdvertencia(string mensaje, string titulo, Control padre)
        {
            if (padre.InvokeRequired)
            {
                DelegadoTresParametros d = new DelegadoTresParametros(MostrarAdvertencia);
                padre.BeginInvoke(d, new object[] { mensaje, titulo, padre });
            }
            else
                MessageBox.Show(padre, mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult MostrarMensajeYesNo(string mensaje, string titulo, Control padre)
        {
            if (padre.InvokeRequired)
            {
                DelegadoYesNo d = new DelegadoYesNo(MostrarMensajeYesNo);
                IAsyncResult iar = padre.BeginInvoke(d, new object[] { mensaje, titulo, padre });
                // EndInvoke blocks this thread until the UI thread has run the dialog, then
                // returns its DialogResult as an object.
                return (DialogResult)padre.EndInvoke(iar);
            }
            else
                return MessageBox.Show(padre, mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
    }

    public static class MetodosExtension
    {
        /// <summary>
        /// Ingresos Brutos - Otros Ingresos
        /// Códigos 
        /// 429
        /// Código 450 - Código 472
        /// </summary>
        public static bool CodigoEsIngBrutos(this string codigo)
        {
            // int.Parse throws on null or non-numeric text; e.g. "429" and "460" give true, while
            // "449" and "473" give false.
            int codigoEntero = int.Parse(codigo);
            return codigoEntero == 429 || (codigoEntero >= 450 && codigoEntero <= 472);
        }


        /// <summary>
        /// Unlike Enumerable.Sum, which yields 0, this returns null when the source is empty or
        /// every selected value is null; e.g. null, 2.5, 1 sums to 3.5.
        /// </summary>
        public static decimal? SumNull<T>(this IEnumerable<T> source, Func<T, decimal?> selector)
        {
            decimal? res = null;
            foreach (var item in source)
            {
                decimal? val = selector(item);
                if (val.HasValue)
                {
                    if (!res.HasValue)
                    {
                        res = val;
                    }
                    else
                    {
                        res += val;
                    }
                }
            }
            return res;
        }
    }
}
