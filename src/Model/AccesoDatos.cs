/*
 * Static loaders that read one operation's rows from two databases: SINTIA through ContextoDB,
 * keyed by interno, and MARIA through ContextoMARIA, keyed by the despacho number. Each method
 * opens and disposes its own context, so the returned entities are detached. Any related data must
 * be loaded inside the using block. ActualizarCaratulaLN writes a detached CaratulaLN back by
 * copying its values onto the stored row.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Alpha.LibreriaProcesoEvritra.Model
{
    public static class AccesoDatos
    {
        /// <summary>
        /// Reads the caratula and all its liquidation, item and subitem rows for one interno in a
        /// single context. Single throws unless exactly one caratula row matches.
        /// </summary>
        public static void ObtenerLiqItemSintia(string interno, string nroOficializacion, out caratula ic04, out IList<liqcero> liquidacion, out List<subitems> subitemsSintia,
            out IList<item> itemsSintia, out List<itemliq> itemsLiqSintia)
        {
            using (ContextoDB contexto = new ContextoDB())
            {
                ic04 = contexto.caratula.Where(c => c.interno == interno).Single();
                liquidacion = contexto.liqcero.Where(l => l.interno == interno).ToList();
                subitemsSintia = contexto.subitems.Where(s => s.interno == interno).ToList();
                itemsSintia = contexto.item.Where(i => i.interno == interno).ToList();
                itemsLiqSintia = contexto.itemliq.Where(l => l.interno == interno).ToList();
            }
        }

        public static void ObtenerLiqItemMaria(string interno, CARATULA_CARATULA ic04, out CARATULA_CARATULA ic04Maria, out IList<CARATULA_LIQUIDACIONES> liquidacionesMaria,
            out IList<ITEMS_ARTICULOS> itemsMaria, out IList<ITEMS_SUBITEMS> subItemsMaria, out IList<ITEMS_LIQUIDACION_ITEM> itemsLiquidacionMaria)
        {
            // The MARIA rows are found by the DESPACHO of the given caratula, not by interno.
            string despacho = ic04.DESPACHO;
            using (ContextoMARIA contexto = new ContextoMARIA())
            {
                ic04Maria = contexto.CARATULA_CARATULA.Where(c => c.DESPACHO == despacho).Single();
                liquidacionesMaria = contexto.CARATULA_LIQUIDACIONES.Where(l => l.IDN_DESPACHO == despacho).ToList();
                itemsMaria = contexto.ITEMS_ARTICULOS.Where(i => i.IDN_DESPACHO == despacho).ToList();
                subItemsMaria = contexto.ITEMS_SUBITEMS.Where(s => s.IDN_DESPACHO == despacho).ToList();
                itemsLiquidacionMaria = contexto.ITEMS_LIQUIDACION_ITEM.Where(l => l.IDN_DESPACHO == despacho).ToList();
            }
        }

        public static void ObtenerLiqItemMaria(string interno, CARATULA_CARATULA ic04, out CARATULA_CARATULA ic04Maria, out IList<CARATULA_LIQUIDACIONES> liquidacionesMaria,
            out IList<ITEMS_ARTICULOS> itemsMaria, out IList<ITEMS_SUBITEMS> subItemsMaria, out IList<ITEMS_LIQUIDACION_ITEM> itemsLiquidacionMaria, out IList<subitems> subitemsSintia)
        {
            // Loads the MARIA data first, then opens a separate SINTIA context only to fetch the
            // subitems for the same interno.
            ObtenerLiqItemMaria(interno, ic04, out ic04Maria, out liquidacionesMaria, out itemsMaria, out subItemsMaria, out itemsLiquidacionMaria);
            using (ContextoDB contexto = new ContextoDB())
            {
                subitemsSintia = contexto.subitems.Where(s => s.interno == interno).ToList();
            }
        }

        public static ArticuloLN BuscarArticulo(string interno, int idext)
        {
            // IDExterno is stored as text, so an idext of 3 is matched against "3".
            string idExterno = idext.ToString();
            using (ContextoDB contexto = new ContextoDB())
            {
                // Include loads the parent caratula before the context is disposed. Single throws
                // if no article, or more than one, matches.
                return contexto.ArticulosLN.Include(a => a.Caratula).Where(a => a.InternoNro == interno && a.IDExterno == idExterno).Single();
            }
        }

        public static void ActualizarCaratulaLN(CaratulaLN caratula)
        {
            using (ContextoDB contexto = new ContextoDB())
            {
                // Find looks the row up by its key, InternoNro. SetValues copies the scalar
                // properties of the detached object onto that tracked row, so SaveChanges writes
                // only the columns whose values differ.
                CaratulaLN guardada = contexto.CaratulasLN.Find(caratula.InternoNro);
                contexto.Entry(guardada).CurrentValues.SetValues(caratula);
                contexto.SaveChanges();
            }
        }
    }
}
