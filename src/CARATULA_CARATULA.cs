/*
 * Carries one flat record of a declaration's header data together with line, concept and tracking
 * fields in a single object, with no behaviour and no mapping attributes. Nearly every value,
 * including amounts, weights, counts and several dates, is held as text, so any arithmetic or date
 * comparison needs parsing by the caller. Only the tracking timestamps, the state identifiers and
 * a few flags use nullable numeric or date types, where null means not set rather than zero.
 */
using System;

namespace Alpha.LibreriaProcesoEvritra
{
    public class CARATULA_CARATULA
    {
        public string DESPACHO { get; set; }

        public string DESTINACION { get; set; }

        public string DECLARACION_SUMARIA { get; set; }

        public string DOC_TRANSPORTE { get; set; }

        public string COD_ADUANA { get; set; }

        public string CUIT_DESPACHANTE { get; set; }

        public string ESTADO_DECLARACION { get; set; }

        public string TIPO_IMPO_EXPO { get; set; }

        public string PUERTO_COMPANIA_AEREA { get; set; }

        public string NRO_GUIA { get; set; }

        public string NRO_REG_MANIFIESTO { get; set; }

        public string COMPRADOR_VENDEDOR { get; set; }

        public string CUIT_IMPO_EXPO { get; set; }

        public string NOMBRE_IMPO_EXPO { get; set; }

        public string DIVISA_SEGURO { get; set; }

        public string DIVISA_FLETE { get; set; }

        public string DIVISA_FOB { get; set; }

        /// <summary>
        /// Like the other amount and weight fields below, this is held as text. A value such as
        /// 1250.50 keeps whatever decimal separator was assigned, so parse it with the matching
        /// culture.
        /// </summary>
        public string PESO_BRUTO_BULTOS { get; set; }

        public string CANTIDAD_BULTOS { get; set; }

        public string MONTO_SEGURO { get; set; }

        public string MONTO_FLETE { get; set; }

        public string MONTO_FOB { get; set; }

        public string BASE_IMPONIBLE { get; set; }

        public string CUIT_TRANSPORTISTA { get; set; }

        public string MEDIO_TRANSPORTE { get; set; }

        public string MARCA_BULTOS { get; set; }

        public string PAIS_MEDIO_TRANSPORTE { get; set; }

        public string MATRICULA_MEDIO_TRANSPORTE { get; set; }

        public string CONDICION_VENTA { get; set; }

        public string CODIGO_DEPOSITO { get; set; }

        /// <summary>
        /// Dates in this group are strings, unlike the DateTime? fields further down. Comparing two
        /// of them as text only orders them by time when their format happens to sort that way.
        /// </summary>
        public string FECHA_OFICIALIZACION { get; set; }

        public string FECHA_LLEGADA_TRANSPORTE { get; set; }

        public string INSCRIPTO_EN_IVA { get; set; }

        public string COTIZACION_PAGOS { get; set; }

        public string PESO_GUIA { get; set; }

        public string IDENTIFICADOR_PROPIO { get; set; }

        public string DEP_ALMACENAMIENTO { get; set; }

        public string ADUANA_DESTINO { get; set; }

        public string PAIS_DESTINO { get; set; }

        public string FECHA_VTO_EMBARQUE { get; set; }

        public string MOTIVO_SUSPENSIVA { get; set; }

        public string AUTO_DEST_SUSPENSIVA { get; set; }

        public string PLAZO_SUSPENSIVA { get; set; }

        public string LoadComplete { get; set; }

        public string xml_ProcessRC { get; set; }

        public string xml_FechaLib { get; set; }

        public string xml_Canal { get; set; }

        /// <summary>
        /// Nullable timestamps: null means the step has not been recorded, which is distinct from
        /// any date value.
        /// </summary>
        public DateTime? xml_Procesado { get; set; }

        public DateTime? xml_Enviado { get; set; }

        public string LoadComplete_Caratula { get; set; }

        public string LoadComplete_Item { get; set; }

        public string HostNameUserName { get; set; }

        public string UbicacionPDF { get; set; }

        /// <summary>
        /// These fields describe a single line, code or concept rather than the header, so one
        /// record holds at most one of each; several lines need several records.
        /// </summary>
        public string NRO_LINEA { get; set; }

        public string CODIGO { get; set; }

        public string SUFIJO_DATO_COMP { get; set; }

        public string VALOR { get; set; }

        public string CODIGO_CONCEPTO { get; set; }

        public string TIPO_OBLIGACION { get; set; }

        public string MOTIVO_GARANTIA { get; set; }

        public string MONTO_CONCEPTO { get; set; }

        public string COEFICIENTE { get; set; }

        /// <summary>
        /// The numeric fields here are nullable and of different types (short, decimal and int), so
        /// copying between them needs explicit conversions and null checks.
        /// </summary>
        public  short? DESPACHO_FACTURADO { get; set; }
        
        public decimal? ID_ESTADO_DJAI { get; set; }

        public string CANTIDAD_DERECHO_ESPECIFICO { get; set; }

        public string SUFIJOS_DE_VALOR { get; set; }

        public string INDICADOR_PROPIO { get; set; }

        public string OBSERVACIONES { get; set; }

        public DateTime? Fecha_Prorroga { get; set; }

        public DateTime? Fecha_Vto_DJAI { get; set; }

        public int? ID_ESTADO_DESPACHO { get; set; }

        public int? ID_RESPONSABLE { get; set; }

        public string Cop_Notas { get; set; }

        public string MedioTransporteAsignado { get; set; }

        public DateTime? FechaArrivoAsignada { get; set; }

        public string NotasAsignadas { get; set; }

        public DateTime? FechaReady { get; set; }

        public string Xml_B2SFile { get; set; }

        public DateTime? xml_FechaCumplido { get; set; }

        public DateTime? xml_FechaPago { get; set; }

        public string xml_Status { get; set; }

        public decimal? FlagSeguimiento { get; set; }

        public DateTime? FechaFlagSeguimiento { get; set; }

        public DateTime? FechaDatosActualizado { get; set; }

        public DateTime? FechaMovEstado { get; set; }
    }
}
