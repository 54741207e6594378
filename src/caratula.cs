/*
 * Maps one row of the caratula table to an Entity Framework entity and, in a separate
 * configuration class, refines how some of its columns are stored. The entity uses data
 * annotations for the key, string lengths and SQL Server column types such as money and
 * smalldatetime. caratulaEntityConfiguration uses the fluent API to fix decimal precision and to
 * store chosen strings as non-Unicode text. Its settings only apply once a context adds it to its
 * model builder configurations; otherwise only the annotations act.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.LibreriaProcesoEvritra
{
    /// <summary>
    /// Names the table explicitly, so renaming the class does not change the table it maps to.
    /// </summary>
    [Table("caratula")]
    public class caratula
    {
        /// <summary>
        /// StringLength limits are checked by Entity Framework validation on save, so a longer
        /// value makes SaveChanges fail rather than being cut short. They also size the columns
        /// when the schema is generated from the model.
        /// </summary>
        [StringLength(10)]
        public string idsubreg { get; set; }

        [StringLength(4)]
        public string idaduana { get; set; }

        [StringLength(4)]
        public string idaduanasal { get; set; }

        [StringLength(11)]
        public string cuitcliente { get; set; }

        [StringLength(11)]
        public string cuitdespaduana { get; set; }

        [StringLength(50)]
        public string idvendedor { get; set; }

        /// <summary>
        /// Money columns keep four decimal places; with the precision set in the configuration
        /// class, a value such as 1500.5 is stored as 1500.5000.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? fobdivisas { get; set; }

        [StringLength(3)]
        public string fobcoddivisas { get; set; }

        /// <summary>
        /// Exchange rates are double while the amounts are decimal, so multiplying one by the other
        /// needs an explicit conversion and brings binary floating-point rounding into the result.
        /// </summary>
        public double? fobdivcambio { get; set; }

        [Column(TypeName = "money")]
        public decimal? fletedivisas { get; set; }

        [StringLength(3)]
        public string fletecoddivisas { get; set; }

        public double? fletedivcambio { get; set; }

        [Column(TypeName = "money")]
        public decimal? segurodivisas { get; set; }

        [StringLength(3)]
        public string segurocoddivisas { get; set; }

        [Column(TypeName = "money")]
        public decimal? seguroporcentaje { get; set; }

        public double? segurodivcambio { get; set; }

        [Column(TypeName = "money")]
        public decimal? valoraprorratear { get; set; }

        [Column(TypeName = "money")]
        public decimal? ajusteincluir { get; set; }

        [Column(TypeName = "money")]
        public decimal? ajustededucir { get; set; }

        [StringLength(3)]
        public string idcondiciondeventa { get; set; }

        [StringLength(5)]
        public string idpaisdestino { get; set; }

        [StringLength(11)]
        public string motivodestsuspensiva { get; set; }

        [StringLength(11)]
        public string autorizdestsuspensiva { get; set; }

        [StringLength(15)]
        public string plazoautorizacion { get; set; }

        /// <summary>
        /// smalldatetime rounds to the nearest minute and covers a narrower range than DateTime, so
        /// seconds are lost and out-of-range dates are rejected by the server.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime? cierreventa { get; set; }

        [StringLength(20)]
        public string facilidadpago { get; set; }

        [StringLength(1)]
        public string facturas { get; set; }

        /// <summary>
        /// Ten fixed invoice slots of up to 90 characters each; an eleventh invoice has no column
        /// to go in.
        /// </summary>
        [StringLength(90)]
        public string factura1 { get; set; }

        [StringLength(90)]
        public string factura2 { get; set; }

        [StringLength(90)]
        public string factura3 { get; set; }

        [StringLength(90)]
        public string factura4 { get; set; }

        [StringLength(90)]
        public string factura5 { get; set; }

        [StringLength(90)]
        public string factura6 { get; set; }

        [StringLength(90)]
        public string factura7 { get; set; }

        [StringLength(90)]
        public string factura8 { get; set; }

        [StringLength(90)]
        public string factura9 { get; set; }

        [StringLength(90)]
        public string factura10 { get; set; }

        [Column(TypeName = "smalldatetime")]
        public DateTime? fecha { get; set; }

        [Column(TypeName = "money")]
        public decimal? factorconver { get; set; }

        [StringLength(1)]
        public string via { get; set; }

        [StringLength(20)]
        public string cuittrans { get; set; }

        [StringLength(80)]
        public string trans { get; set; }

        [StringLength(80)]
        public string venemb { get; set; }

        [StringLength(3)]
        public string bandera { get; set; }

        [StringLength(60)]
        public string puertoemb { get; set; }

        /// <summary>
        /// Single-column primary key of at most 40 characters. The attribute, not its position in
        /// the class, is what makes it the key.
        /// </summary>
        [StringLength(40)]
        [Key]
        public string interno { get; set; }

        [StringLength(40)]
        public string MARCABUL { get; set; }

        [StringLength(255)]
        public string BULNRO { get; set; }

        [StringLength(2)]
        public string BULCOD { get; set; }

        [StringLength(1)]
        public string BULTIP { get; set; }

        public double? BULPES { get; set; }

        [StringLength(255)]
        public string BULDES { get; set; }

        [StringLength(1)]
        public string DCEstMerc { get; set; }

        [StringLength(1)]
        public string DCforzarEstMerc { get; set; }

        [StringLength(3)]
        public string DCPaisOrigen { get; set; }

        [StringLength(1)]
        public string DCForzarPaisOrigen { get; set; }

        [StringLength(3)]
        public string DCPaisDestino { get; set; }

        [StringLength(1)]
        public string DCStandard { get; set; }

        [StringLength(1)]
        public string DCRegalias { get; set; }

        public double? DCKgNeto { get; set; }

        public double? DCComExt { get; set; }

        [StringLength(10)]
        public string DCBancos { get; set; }

        /// <summary>
        /// Stored as text of up to 10 characters rather than as a date, so it is neither parsed nor
        /// checked as a date here.
        /// </summary>
        [StringLength(10)]
        public string fechaembarque { get; set; }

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

        [StringLength(7)]
        public string ONCCACategoria { get; set; }

        [StringLength(7)]
        public string ONCCACortes { get; set; }

        [StringLength(1)]
        public string ONCCAHabilitado { get; set; }

        /// <summary>
        /// Unlike the smalldatetime fields, this one has no column type, so it maps to the
        /// provider's default date type.
        /// </summary>
        public DateTime? fechaalta { get; set; }

        [StringLength(10)]
        public string OpcionesIVa { get; set; }

        [StringLength(10)]
        public string OpcionesGanancias { get; set; }

        [StringLength(50)]
        public string Anexo_Vendedor { get; set; }

        [StringLength(40)]
        public string DATOCOMPRADOR { get; set; }

        [StringLength(30)]
        public string NROTRANSINTER { get; set; }

        public double? gastos_anteriores_fob { get; set; }

        public double? gastos_posteriores_fob { get; set; }

        public DateTime? DJAI_FECHA_EMB_APROX { get; set; }

        public DateTime? DJAI_FECHA_ARRIB_APROX { get; set; }

        [StringLength(1)]
        public string DC_DJAI_ForzarDescripcionMercaderia { get; set; }

        [StringLength(400)]
        public string DC_DJAI_DescripcionMercaderia { get; set; }

        [StringLength(50)]
        public string identificador_externo { get; set; }

        [StringLength(11)]
        public string CUITTRANSPORT { get; set; }

        [StringLength(25)]
        public string DJAI_FECHA_GIRO_DIV { get; set; }

        [StringLength(25)]
        public string DJAI_OTRO_GIRDIV { get; set; }

        [StringLength(25)]
        public string DJAI_PORCEN_GIRO { get; set; }

        [StringLength(25)]
        public string DJAI_TERCEROCUIT { get; set; }

        /// <summary>
        /// A non-nullable int, so the column is required and a new row carries 0 unless it is set.
        /// </summary>
        public int idempresa { get; set; }

        [StringLength(200)]
        public string MercaderiaImpresionCaratula { get; set; }

        [StringLength(5)]
        public string idpaisfacturacion { get; set; }
    }

    /// <summary>
    /// These fluent settings complement the annotations; when both set the same facet, Entity
    /// Framework gives the fluent API precedence.
    /// </summary>
    public class caratulaEntityConfiguration : EntityTypeConfiguration<caratula>
    {
        public caratulaEntityConfiguration()
        {
            // IsUnicode(false) maps the column to varchar instead of nvarchar, so characters
            // outside the column's code page cannot be stored faithfully. Strings not listed in
            // this constructor keep the Unicode default.
            Property(e => e.idvendedor)
                .IsUnicode(false);

            // Precision 19 with scale 4 matches the money type: up to 15 digits before the point
            // and 4 after.
            Property(e => e.fobdivisas)
                .HasPrecision(19, 4);

            Property(e => e.fletedivisas)
                .HasPrecision(19, 4);

            Property(e => e.segurodivisas)
                .HasPrecision(19, 4);

            Property(e => e.seguroporcentaje)
                .HasPrecision(19, 4);

            Property(e => e.valoraprorratear)
                .HasPrecision(19, 4);

            Property(e => e.ajusteincluir)
                .HasPrecision(19, 4);

            Property(e => e.ajustededucir)
                .HasPrecision(19, 4);

            Property(e => e.motivodestsuspensiva)
                .IsUnicode(false);

            Property(e => e.autorizdestsuspensiva)
                .IsUnicode(false);

            Property(e => e.factorconver)
                .HasPrecision(19, 4);

  
            Property(e => e.ONCCAAcuerdo)
                .IsUnicode(false);

            Property(e => e.ONCCAElaborador)
                .IsUnicode(false);

            Property(e => e.ONCCAEspecie)
                .IsUnicode(false);

            Property(e => e.ONCCAFaneador)
                .IsUnicode(false);

            Property(e => e.ONCCAMatadero)
                .IsUnicode(false);

            Property(e => e.ONCCAMeccoorgbio)
                .IsUnicode(false);

            Property(e => e.ONCCARes3106)
                .IsUnicode(false);

            Property(e => e.ONCCASisPro)
                .IsUnicode(false);

            Property(e => e.ONCCACategoria)
                .IsUnicode(false);

            Property(e => e.ONCCACortes)
                .IsUnicode(false);

            Property(e => e.ONCCAHabilitado)
                .IsUnicode(false);

            Property(e => e.OpcionesIVa)
                .IsUnicode(false);

            Property(e => e.OpcionesGanancias)
                .IsUnicode(false);


            Property(e => e.DATOCOMPRADOR)
                .IsUnicode(false);

            Property(e => e.NROTRANSINTER)
                .IsUnicode(false);

            Property(e => e.identificador_externo)
                .IsUnicode(false);

            Property(e => e.CUITTRANSPORT)
                .IsUnicode(false);

            Property(e => e.DJAI_FECHA_GIRO_DIV)
                .IsUnicode(false);

            Property(e => e.DJAI_OTRO_GIRDIV)
                .IsUnicode(false);

            Property(e => e.DJAI_PORCEN_GIRO)
                .IsUnicode(false);

            Property(e => e.DJAI_TERCEROCUIT)
                .IsUnicode(false);

            Property(e => e.MercaderiaImpresionCaratula)
                .IsUnicode(false);

            // Properties added to the entity later stay Unicode until a line like this is added
            // for them.
            Property(e => e.idpaisfacturacion)
                .IsUnicode(false);

        }
    }
}
