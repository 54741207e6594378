/*
 * Holds one liquidation line as plain strings; the IDN_DESPACHO and IDN_ITEM values are its only
 * link to an item, with no declared relation or key.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    public class ITEMS_LIQUIDACION_ITEM
    {
        public string NRO_LINEA { get; set; }
        public string CODIGO_CONCEPTO { get; set; }
        public string TIPO_OBLIGACION { get; set; }
        public string MOTIVO_GARANTIA { get; set; }
        public string MONTO_CONCEPTO { get; set; }
        public string BASE_IMPONIBLE { get; set; }
        public string COEFICIENTE { get; set; }
        public string IDN_DESPACHO { get; set; }
        public string IDN_ITEM { get; set; }
    }
}
