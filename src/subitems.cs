/*
 * Maps a subitems row. Its int id is the primary key by naming convention and, being an int key,
 * is generated by the store on insert. The row mixes text codes, nullable double quantities and
 * two money amounts. The configuration class gives those amounts a precision of 19 with scale 4
 * and stores many of the text columns as non-Unicode. All non-key numeric values are nullable, so
 * a missing value reads back as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
namespace Alpha.LibreriaProcesoEvritra
{
    public class subitems
    {
        /// <summary>
        /// New entities can keep id at 0 before saving. The database assigns the real value, and
        /// Entity Framework copies it back after SaveChanges.
        /// </summary>
        public int id { get; set; }

        [StringLength(50)]
        public string id2 { get; set; }

        [StringLength(40)]
        public string interno { get; set; }

        [StringLength(40)]
        public string IdCatalogo { get; set; }

        [StringLength(80)]
        public string IDARTICULO { get; set; }

        /// <summary>
        /// Plain text of up to 15 characters, the same length as ncm.POSICION_ARANCELARIA. No
        /// navigation or foreign key is declared for it.
        /// </summary>
        [StringLength(15)]
        public string ncm { get; set; }

        [StringLength(2)]
        public string IdUnidad { get; set; }

        /// <summary>
        /// Nullable double arithmetic carries null through the whole expression. For example,
        /// Cantidad of null times any FOB gives null, not 0, so calculations need explicit null
        /// handling.
        /// </summary>
        public double? Cantidad { get; set; }

        /// <summary>
        /// The money column type holds four decimal places. A value of 12.34567 is stored as
        /// 12.3457 on SQL Server.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? Preciounitario { get; set; }

        [StringLength(2)]
        public string Estadistica { get; set; }

        public double? valorrelacionestadistica { get; set; }

        /// <summary>
        /// IdPais allows 3 characters while PAIS.id allows 5. There is no declared relationship
        /// between them.
        /// </summary>
        [StringLength(3)]
        public string IdPais { get; set; }

        [StringLength(1)]
        public string EstadoMerc { get; set; }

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
        public string deresp { get; set; }

        [Column(TypeName = "money")]
        public decimal? valorderesp { get; set; }

        [StringLength(255)]
        public string SUFIJOS { get; set; }

        [StringLength(1)]
        public string lapi { get; set; }

        public double? KGNETO { get; set; }

        public double? KGBRUTO { get; set; }

        public double? FOB { get; set; }

        public double? SBTREI { get; set; }

        [StringLength(80)]
        public string ITFILLER { get; set; }

        [StringLength(1000)]
        public string otros { get; set; }

        [StringLength(28)]
        public string codigoean { get; set; }

        [StringLength(7)]
        public string ONCCACategoria { get; set; }

        [StringLength(7)]
        public string ONCCACortes { get; set; }

        /// <summary>
        /// The int? references below (idext, idexportacion, item_asociado) are plain numbers with
        /// no navigation properties, so nothing enforces that they point to existing rows.
        /// </summary>
        public int? idext { get; set; }

        [StringLength(255)]
        public string certorig { get; set; }

        [StringLength(20)]
        public string ctit { get; set; }

        [StringLength(1)]
        public string tipoitem { get; set; }

        [StringLength(4)]
        public string idpaisproc { get; set; }

        public int? idexportacion { get; set; }

        public double? ajusteincluir { get; set; }

        public double? ajustededucir { get; set; }

        [StringLength(10)]
        public string naladisa { get; set; }

        [StringLength(400)]
        public string Descripcion_Maria { get; set; }

        [StringLength(30)]
        public string factura_nro { get; set; }

        [StringLength(1)]
        public string itventajas { get; set; }

        /// <summary>
        /// NROITEM and NROSUBITEM are strings of up to 4 characters, so any ordering on them is
        /// text ordering: "10" sorts before "9".
        /// </summary>
        [StringLength(4)]
        public string NROITEM { get; set; }

        [StringLength(4)]
        public string NROSUBITEM { get; set; }

        public int? item_asociado { get; set; }

        [StringLength(50)]
        public string CodArtAlternativo { get; set; }

        [StringLength(10)]
        public string IDNormasOrigenNCM { get; set; }

        [StringLength(10)]
        public string IDNormasOrigenNALADISA { get; set; }
    }
    /// <summary>
    /// Fluent settings that complement the attributes on subitems. They take effect only once added
    /// to a model builder's configurations.
    /// </summary>
    public class subitemsEntityConfiguration : EntityTypeConfiguration<subitems>
    {
        public subitemsEntityConfiguration()
        {
            // Each IsUnicode(false) call here makes that column varchar on SQL Server. The
            // attribute lengths still apply.
            this.Property(e => e.IdCatalogo)
                .IsUnicode(false);

            // Precision 19 and scale 4 match the money type set by the Column attribute, so model
            // and column agree. The same holds for valorderesp below.
            this.Property(e => e.Preciounitario)
                .HasPrecision(19, 4);

            this.Property(e => e.valorderesp)
                .HasPrecision(19, 4);

            this.Property(e => e.ITFILLER)
                .IsUnicode(false);

            this.Property(e => e.codigoean)
                .IsUnicode(false);

            this.Property(e => e.ONCCACategoria)
                .IsUnicode(false);

            this.Property(e => e.ONCCACortes)
                .IsUnicode(false);

            this.Property(e => e.certorig)
                .IsUnicode(false);

            this.Property(e => e.ctit)
                .IsUnicode(false);

            this.Property(e => e.tipoitem)
                .IsUnicode(false);

            this.Property(e => e.idpaisproc)
                .IsUnicode(false);

            this.Property(e => e.naladisa)
                .IsUnicode(false);

            this.Property(e => e.factura_nro)
                .IsUnicode(false);

            this.Property(e => e.itventajas)
                .IsUnicode(false);

            this.Property(e => e.NROITEM)
                .IsUnicode(false);

            this.Property(e => e.NROSUBITEM)
                .IsUnicode(false);

            this.Property(e => e.CodArtAlternativo)
                .IsUnicode(false);

            this.Property(e => e.IDNormasOrigenNCM)
                .IsUnicode(false);

            // This is the last non-Unicode setting. Columns not listed here, such as descripcion
            // and otros, stay Unicode.
            this.Property(e => e.IDNormasOrigenNALADISA)
                .IsUnicode(false);
        }
    }
    }
