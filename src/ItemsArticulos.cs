/*
 * Holds one item as a flat set of public string properties with no attributes, validation or
 * behavior; every quantity, amount, date and flag is kept as text, so any conversion or check is
 * left to the code that reads or fills it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.LibreriaProcesoEvritra
{
    public class ITEMS_ARTICULOS
    {
        public string NRO_ITEM { get; set; }
        public string TIPO_ITEM { get; set; }
        public string POSICION_ARANCELARIA { get; set; }
        public string FECHA_IMPONIBLE { get; set; }
        public string EXISTENCIA_SUBITEM { get; set; }
        public string ESTADO_MERCADERIA { get; set; }
        /// <summary>
        /// Weights, quantities and amounts from here on are strings, so an empty or badly formatted
        /// number is accepted when assigned and only fails later if some caller parses it.
        /// </summary>
        public string PESO_NETO_KGR { get; set; }
        public string PAIS_ORIGEN { get; set; }
        public string PAIS_PROCEDENCIA { get; set; }
        public string UNIDAD_DECLARADA { get; set; }
        public string CANTIDAD_DECLARADA { get; set; }
        public string UNIDAD_ESTADISTICA { get; set; }
        public string CANTIDAD_ESTADISTICA { get; set; }
        public string CANTIDAD_ESPECIFICA { get; set; }
        public string VALOR_DERECHO_ESPECIFICO { get; set; }
        public string MONTO_FOB_DIV { get; set; }
        public string MONTO_FOB_DOL { get; set; }
        public string MONTO_SEGURO { get; set; }
        public string MONTO_FLETE { get; set; }
        public string AJUSTE_A_DEDUCIR { get; set; }
        public string AJUSTE_A_INCLUIR { get; set; }
        public string BASE_IMPONIBLE_DIV { get; set; }
        public string BASE_IMPONIBLE_DOL { get; set; }
        public string PRECIO_UNITARIO { get; set; }
        public string COEFICIENTE_DERECHO_INC { get; set; }
        public string INSUMOS_IMPORTADOS_TEMPORARIOS { get; set; }
        public string INSUMOS_IMPORTADOS_A_CONSUMO { get; set; }
        public string CALIDAD_DISTINTA_STANDAR { get; set; }
        public string PAGO_REGALIAS { get; set; }
        public string PRECIO_OFICIAL_DOL { get; set; }
        /// <summary>
        /// IDN_DESPACHO also appears on ITEMS_LIQUIDACION_ITEM and ITEMS_SUBITEMS, but no
        /// navigation property ties these classes together; matching rows by this string is up to
        /// the caller.
        /// </summary>
        public string IDN_DESPACHO { get; set; }
        public string CODIGO_ACUERDO { get; set; }
        public string NRO_ITEM_A_CANCELAR { get; set; }
        public string DECLARACION_A_CANCELAR { get; set; }
        public string AUTOLIQUIDACION { get; set; }
        public string UNIDAD_ESPECIFICA { get; set; }
        public string POSICION_GAT_NALADISA { get; set; }
        public string IDENTIFICADOR_PROPIO { get; set; }
    }
}
