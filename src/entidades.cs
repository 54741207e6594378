/*
 * Declares Entity Framework 6 entities for item rows, their liquidation concepts and a header
 * record, plus a fluent configuration for item and a reflection-based mapper from XML to objects.
 * The data-annotation attributes set table names, composite key order, string lengths and SQL
 * column types, while ItemEntityConfiguration adds precision and non-Unicode column settings for
 * item. MapeadorXML<T> is used in two steps: each target property is registered once with its
 * XPath, then Mapear walks every registration against a given XML node and writes the node text
 * into that property.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.SqlClient;

    #region item

    [Table("item")]
    public class item
    {
        /// <summary>
        /// Together with interno this forms a two-column key in the order given by Column(Order);
        /// DatabaseGeneratedOption.None means the database does not assign id, so the caller must
        /// set it before inserting.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(40)]
        public string interno { get; set; }

        [StringLength(20)]
        public string IdCatalogo { get; set; }

        [StringLength(20)]
        public string IdArticulo { get; set; }

        [StringLength(15)]
        public string ncm { get; set; }

        [StringLength(2)]
        public string IdUnidad { get; set; }

        public double? Cantidad { get; set; }

        /// <summary>
        /// Stored as SQL Server money; ItemEntityConfiguration also sets precision 19,4 for it.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Preciounitario { get; set; }

        [StringLength(2)]
        public string Estadistica { get; set; }

        public double? valorrelacionestadistica { get; set; }

        [StringLength(3)]
        public string idpais { get; set; }

        [StringLength(1)]
        public string EstadoMerc { get; set; }

        [StringLength(255)]
        public string SUFIJOS { get; set; }

        [StringLength(4000)]
        public string descripcion { get; set; }

        [StringLength(1)]
        public string Biendeuso { get; set; }

        [StringLength(30)]
        public string codprorrateo { get; set; }

        public double? insumostemp { get; set; }

        public double? insumosacons { get; set; }

        [StringLength(20)]
        public string cancelaciones { get; set; }

        [StringLength(10)]
        public string cancCantidad { get; set; }

        [StringLength(15)]
        public string cancnroitem { get; set; }

        [StringLength(15)]
        public string cancnrosubitem { get; set; }

        [StringLength(50)]
        public string naladisa { get; set; }

        [StringLength(50)]
        public string lista { get; set; }

        public double? totalkneto { get; set; }

        [StringLength(50)]
        public string idproc { get; set; }

        public double? ajusteinc { get; set; }

        public double? ajusteded { get; set; }

        [StringLength(50)]
        public string deresp { get; set; }

        public double? valorderesp { get; set; }

        [StringLength(1)]
        public string regalias { get; set; }

        [StringLength(1)]
        public string standard { get; set; }

        [StringLength(1)]
        public string lapi { get; set; }

        public double? FobTotal { get; set; }

        public double? TOTALKBRUTO { get; set; }

        public double? SBTREI { get; set; }

        public double? COFEXP { get; set; }

        [StringLength(1)]
        public string lman { get; set; }

        [StringLength(80)]
        public string ITFILLER { get; set; }

        public double? itflete { get; set; }

        public double? itseguro { get; set; }

        public double? itcomext { get; set; }

        [StringLength(1)]
        public string itmodif { get; set; }

        [StringLength(7)]
        public string ONCCACategoria { get; set; }

        [StringLength(7)]
        public string ONCCACortes { get; set; }

        [StringLength(7)]
        public string ONCCAAcuerdo { get; set; }

        [StringLength(7)]
        public string ONCCAElaborador { get; set; }

        [StringLength(7)]
        public string ONCCAEspecie { get; set; }

        [StringLength(7)]
        public string ONCCAFaneador { get; set; }

        [StringLength(7)]
        public string ONCCAMatadero { get; set; }

        [StringLength(7)]
        public string ONCCAMeccoorgbio { get; set; }

        [StringLength(7)]
        public string ONCCARes3106 { get; set; }

        [StringLength(7)]
        public string ONCCASisPro { get; set; }

        [StringLength(1)]
        public string tipoitem { get; set; }

        [StringLength(4)]
        public string itemasociado { get; set; }

        [StringLength(4)]
        public string idpaisproc { get; set; }

        [StringLength(10)]
        public string OpcionesIVa { get; set; }

        [StringLength(10)]
        public string OpcionesGanancias { get; set; }

        [StringLength(5)]
        public string mineria { get; set; }

        [StringLength(1)]
        public string itventajas { get; set; }

        public int? item_asociado { get; set; }

        [StringLength(28)]
        public string codigoean { get; set; }
    }

    public class ItemEntityConfiguration : EntityTypeConfiguration<item>
    {
        /// <summary>
        /// These settings take effect only when this configuration is added to a DbContext model
        /// builder; IsUnicode(false) maps each listed string to a non-Unicode varchar-type column
        /// instead of nvarchar.
        /// </summary>
        public ItemEntityConfiguration()
        {
            this.Property(e => e.Preciounitario).HasPrecision(19, 4);
            this.Property(e => e.ITFILLER).IsUnicode(false);
            this.Property(e => e.ONCCACategoria).IsUnicode(false);
            this.Property(e => e.ONCCACortes).IsUnicode(false);
            this.Property(e => e.ONCCAAcuerdo).IsUnicode(false);
            this.Property(e => e.ONCCAElaborador).IsUnicode(false);
            this.Property(e => e.ONCCAEspecie).IsUnicode(false);
            this.Property(e => e.ONCCAFaneador).IsUnicode(false);
            this.Property(e => e.ONCCAMatadero).IsUnicode(false);
            this.Property(e => e.ONCCAMeccoorgbio).IsUnicode(false);
            this.Property(e => e.ONCCARes3106).IsUnicode(false);
            this.Property(e => e.ONCCASisPro).IsUnicode(false);
            this.Property(e => e.tipoitem).IsUnicode(false);
            this.Property(e => e.itemasociado).IsUnicode(false);
            this.Property(e => e.idpaisproc).IsUnicode(false);
            this.Property(e => e.OpcionesIVa).IsUnicode(false);
            this.Property(e => e.OpcionesGanancias).IsUnicode(false);
            this.Property(e => e.mineria).IsUnicode(false);
            this.Property(e => e.itventajas).IsUnicode(false);
            this.Property(e => e.codigoean).IsUnicode(false);
        }
    }

    #endregion

    #region itemliq

    [Table("itemliq")]
    public class itemliq
    {
        /// <summary>
        /// The key spans three columns, iditem, idconceptos and interno in that order, so one
        /// iditem can carry several concepts and no iditem/idconceptos/interno triple may repeat.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int iditem { get; set; }

        public double? valor { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(255)]
        public string idconceptos { get; set; }

        [StringLength(255)]
        public string conceptos { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(50)]
        public string interno { get; set; }

        public double? porcentaje { get; set; }

        [StringLength(1)]
        public string PGC { get; set; }

        [StringLength(255)]
        public string motivo { get; set; }

        public double? baseimp { get; set; }
        public double? total { get; set; }

        /// <summary>
        /// Mapped to SQL numeric with no precision configured for it here, so Entity Framework's
        /// default applies.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? porcentajeb { get; set; }
    }

    #endregion

    [Table("JBACaratula")]
    public class JBACaratula
    {
        /// <summary>
        /// An int property named ID becomes the key by Entity Framework convention and is database
        /// generated as identity by default; Browsable(false) hides it, like most properties here,
        /// from grids and property editors that auto-generate columns.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ID { get; set; }

        /// <summary>
        /// Interno and FechaCreacion are the only browsable properties, so a bound grid shows just
        /// these two, headed by their DisplayName texts.
        /// </summary>
        [Required]
        [StringLength(40)]
        [System.ComponentModel.DisplayName("Nro. interno")]
        public string Interno { get; set; }

        [StringLength(15)]
        [System.ComponentModel.Browsable(false)]
        public string GuiaMadre { get; set; }
               
        [StringLength(20)]
        [System.ComponentModel.Browsable(false)]
        public string CuitImpoExpo { get; set; }

        [StringLength(50)]
        [System.ComponentModel.Browsable(false)]
        public string NombreImpoExpo { get; set; }

        [StringLength(50)]
        [System.ComponentModel.Browsable(false)]
        public string ETA { get; set; }
        
        [StringLength(4)]
        [System.ComponentModel.Browsable(false)]
        public string PaisOrigen { get; set; }

        [StringLength(4)]
        [System.ComponentModel.Browsable(false)]
        public string PaisDestino { get; set; }

        [StringLength(50)]
        [System.ComponentModel.Browsable(false)]
        public string MedioTransporte { get; set; }

        [StringLength(50)]
        [System.ComponentModel.Browsable(false)]
        public string GuiaHija { get; set; }

        [StringLength(1)]
        [System.ComponentModel.Browsable(false)]
        public string TipoOperacion { get; set; }

        /// <summary>
        /// Non-nullable and mapped to smalldatetime, which cannot hold the default
        /// DateTime.MinValue, so it must be set before saving; smalldatetime also rounds to the
        /// minute.
        /// </summary>
        [Column(TypeName="smalldatetime")]
        [System.ComponentModel.DisplayName("Fecha creación")]
        public DateTime FechaCreacion { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int? Transferido { get; set; }

        [Column(TypeName = "smalldatetime")]
        [System.ComponentModel.Browsable(false)]
        public DateTime? FechaTransferencia { get; set; }
    }

    #region Mapeador XML

    /// <summary>
    /// Clase que se encargar de abstraer la generación de los objetos desde el XML de entrada
    /// </summary>
    class MapeadorXML<T> where T:class
    {
        /// <summary>
        /// Pairs the XPath for one property with whether a missing or empty node may be skipped
        /// instead of failing.
        /// </summary>
        private class InfoPropXml
        {
            public string Xpath{ get; set; }
            public bool opcional { get; set; }

            public InfoPropXml(string xpath, bool opcional)
            {
                Xpath = xpath;
                this.opcional = opcional;
            }
        }

        /// <summary>
        /// Keyed by PropertyInfo, so each property can be registered at most once; a second
        /// AgregarXPath for the same property throws ArgumentException.
        /// </summary>
        private Dictionary<System.Reflection.PropertyInfo, InfoPropXml> dict = new Dictionary<System.Reflection.PropertyInfo,InfoPropXml>();
        /// <summary>
        /// Resolves namespace prefixes used in the registered XPath expressions.
        /// </summary>
        private System.Xml.XmlNamespaceManager namespaceManager;
        private System.Globalization.CultureInfo cultura;

        public MapeadorXML(System.Xml.XmlNamespaceManager namespaceManager)
        {
            this.namespaceManager = namespaceManager;
            // Invariant culture reads decimals with a period separator, e.g. "1234.56" as 1234.56.
            this.cultura = System.Globalization.CultureInfo.InvariantCulture;
        }

        public MapeadorXML(System.Xml.XmlNamespaceManager namespaceManager, System.Globalization.CultureInfo cultura)
        {
            this.namespaceManager = namespaceManager;
            this.cultura = cultura;
        }

        public void AgregarXPath(string propiedad, string xpath, bool opcional = false)
        {
            Type tipo = typeof(T);
            // GetProperty returns null for a name that is not a public property of T, and then
            // dict.Add throws ArgumentNullException, so a misspelled name fails at registration
            // rather than during mapping.
            System.Reflection.PropertyInfo prop = tipo.GetProperty(propiedad);
            InfoPropXml info = new InfoPropXml(xpath, opcional);
            dict.Add(prop, info);
        }

        public void Mapear(T objeto, System.Xml.XmlNode nodoPadre)
        {
            //Asigno cada campo en el xml a la propiedad correspondiente
            //En la clase objeto
            foreach (KeyValuePair<System.Reflection.PropertyInfo, InfoPropXml> par in this.dict)
            {
                // The XPath is evaluated relative to nodoPadre, so one mapper can be reused for
                // each repeated element. A node counts as empty when it has no first child. An
                // optional empty field leaves the property with whatever value it already had. A
                // required one throws, and properties set earlier in this loop stay assigned.
                System.Xml.XmlNode valorNodo = nodoPadre.SelectSingleNode(par.Value.Xpath, namespaceManager);
                //Si el campo es opcional y esta vacío, lo salteo
                if (par.Value.opcional && (valorNodo == null || valorNodo.FirstChild == null))
                    continue;
                //Si el campo no es opcional y no está presente en el XML o está vacío termino aquí
                else if (valorNodo == null || valorNodo.FirstChild == null)
                    throw new InvalidOperationException("El nodo para la propiedad no opcional " + par.Key.Name + " no está en el xml o está vacío");

                //Si el campo es decimal, tengo que LEER el valor con la cultura correcta
                //si lo pongo como string no se asigna cuando el valor es decimal
                if (par.Key.PropertyType == typeof(decimal))
                {
                    // Only properties of exact type decimal are parsed, with NumberStyles.Number
                    // and the configured culture, so with the invariant culture "1,234.5" becomes
                    // 1234.5 and text such as "abc" throws FormatException; every other registered
                    // property receives the raw text, so it must be a string.
                    decimal valor = decimal.Parse(valorNodo.FirstChild.Value, cultura);
                    par.Key.SetValue(objeto, valor);
                }
                else
                {
                    // FirstChild.Value is the text of a text or CDATA child; an element whose
                    // first child is another element yields null here.
                    par.Key.SetValue(objeto, valorNodo.FirstChild.Value);
                }
            }
        }
    }
    #endregion
}
