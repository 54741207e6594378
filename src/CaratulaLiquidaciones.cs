/*
 * One row of a MARIA liquidation line. Every column, the amount included, is a string. AccesoDatos
 * loads these rows by IDN_DESPACHO.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    public class CARATULA_LIQUIDACIONES
    {
        public string NRO_LINEA { get; set; }
        public string IDN_DESPACHO { get; set; }
        public string CODIGO_CONCEPTO { get; set; }
        public string TIPO_OBLIGACION { get; set; }
        public string MONTO_CONCEPTO { get; set; }
        public string MOTIVO_GARANTIA { get; set; }
        public string FECHA_VENCIMIENTO_MOTIVO { get; set; }
    }
}
