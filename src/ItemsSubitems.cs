/*
 * Holds one subitem as plain strings, tied to its item only by the IDN_DESPACHO and IDN_ITEM
 * values.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    public class ITEMS_SUBITEMS
    {
        public string NRO_SUBITEM { get; set; }
        public string SUFIJOS_DE_VALOR { get; set; }
        public string IDN_DESPACHO { get; set; }
        public string IDN_ITEM { get; set; }
        public string CANTIDAD_DECLARADA { get; set; }
        public string PRECIO_UNITARIO { get; set; }
        public string MONTO_FOB_DOL { get; set; }

    }
}
