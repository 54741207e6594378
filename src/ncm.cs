/*
 * Maps the table named "ncm", whose columns are named by the numbers "001" to "076", plus one
 * named column, onto string properties. The three leading columns form the composite primary key.
 * Every column is text with a fixed maximum length, which Entity Framework uses both for the
 * column size and to validate values when saving. The separate configuration class sets some of
 * the trailing columns to non-Unicode storage, and takes effect only once it is added to a model
 * builder's configurations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
namespace Alpha.LibreriaProcesoEvritra
{
    /// <summary>
    /// The explicit table name keeps the mapping fixed no matter how Entity Framework would
    /// pluralize or otherwise derive a name from the class.
    /// </summary>
    [Table("ncm")]
    public class ncm
    {
        /// <summary>
        /// A C# identifier cannot begin with a digit, so each numbered column is exposed as a
        /// property with a C prefix, and the Column attribute restores the real name. Here property
        /// C001 maps to column "001".
        /// </summary>
        [Key]
        [Column("001", Order = 0)]
        [StringLength(10)]
        public string C001 { get; set; }

        /// <summary>
        /// The three key parts are sorted by Order 0, 1 and 2. Entity Framework rejects a composite
        /// key set by attributes when this order is missing, and any lookup by key must pass the
        /// values in the same order: C001, C002, C003.
        /// </summary>
        [Key]
        [Column("002", Order = 1)]
        [StringLength(3)]
        public string C002 { get; set; }

        [Key]
        [Column("003", Order = 2)]
        [StringLength(1)]
        public string C003 { get; set; }

        /// <summary>
        /// Columns "004" to "010" allow up to 254 characters. Saving a longer value fails Entity
        /// Framework validation rather than being cut short.
        /// </summary>
        [Column("004")]
        [StringLength(254)]
        public string C004 { get; set; }

        [Column("005")]
        [StringLength(254)]
        public string C005 { get; set; }

        [Column("006")]
        [StringLength(254)]
        public string C006 { get; set; }

        [Column("007")]
        [StringLength(254)]
        public string C007 { get; set; }

        [Column("008")]
        [StringLength(254)]
        public string C008 { get; set; }

        [Column("009")]
        [StringLength(254)]
        public string C009 { get; set; }

        [Column("010")]
        [StringLength(254)]
        public string C010 { get; set; }

        /// <summary>
        /// From here on, most columns hold one to a few characters. A StringLength of 1 allows a
        /// one-character string, and null is also allowed because no Required attribute is present.
        /// </summary>
        [Column("011")]
        [StringLength(1)]
        public string C011 { get; set; }

        [Column("012")]
        [StringLength(2)]
        public string C012 { get; set; }

        [Column("013")]
        [StringLength(1)]
        public string C013 { get; set; }

        [Column("014")]
        [StringLength(1)]
        public string C014 { get; set; }

        [Column("015")]
        [StringLength(5)]
        public string C015 { get; set; }

        [Column("016")]
        [StringLength(5)]
        public string C016 { get; set; }

        [Column("017")]
        [StringLength(5)]
        public string C017 { get; set; }

        [Column("018")]
        [StringLength(5)]
        public string C018 { get; set; }

        [Column("019")]
        [StringLength(5)]
        public string C019 { get; set; }

        [Column("020")]
        [StringLength(10)]
        public string C020 { get; set; }

        [Column("021")]
        [StringLength(5)]
        public string C021 { get; set; }

        [Column("022")]
        [StringLength(5)]
        public string C022 { get; set; }

        [Column("023")]
        [StringLength(5)]
        public string C023 { get; set; }

        [Column("024")]
        [StringLength(5)]
        public string C024 { get; set; }

        [Column("025")]
        [StringLength(5)]
        public string C025 { get; set; }

        [Column("026")]
        [StringLength(5)]
        public string C026 { get; set; }

        [Column("027")]
        [StringLength(1)]
        public string C027 { get; set; }

        [Column("028")]
        [StringLength(1)]
        public string C028 { get; set; }

        [Column("029")]
        [StringLength(3)]
        public string C029 { get; set; }

        [Column("030")]
        [StringLength(18)]
        public string C030 { get; set; }

        [Column("031")]
        [StringLength(18)]
        public string C031 { get; set; }

        [Column("032")]
        [StringLength(18)]
        public string C032 { get; set; }

        [Column("033")]
        [StringLength(18)]
        public string C033 { get; set; }

        [Column("034")]
        [StringLength(18)]
        public string C034 { get; set; }

        [Column("035")]
        [StringLength(18)]
        public string C035 { get; set; }

        [Column("036")]
        [StringLength(18)]
        public string C036 { get; set; }

        [Column("037")]
        [StringLength(18)]
        public string C037 { get; set; }

        [Column("038")]
        [StringLength(18)]
        public string C038 { get; set; }

        /// <summary>
        /// This column is the widest in the middle block, at 36 characters, double the 18 used by
        /// "030" to "038".
        /// </summary>
        [Column("039")]
        [StringLength(36)]
        public string C039 { get; set; }

        [Column("040")]
        [StringLength(1)]
        public string C040 { get; set; }

        [Column("041")]
        [StringLength(1)]
        public string C041 { get; set; }

        [Column("042")]
        [StringLength(1)]
        public string C042 { get; set; }

        [Column("043")]
        [StringLength(1)]
        public string C043 { get; set; }

        [Column("044")]
        [StringLength(1)]
        public string C044 { get; set; }

        [Column("045")]
        [StringLength(1)]
        public string C045 { get; set; }

        [Column("046")]
        [StringLength(1)]
        public string C046 { get; set; }

        [Column("047")]
        [StringLength(1)]
        public string C047 { get; set; }

        [Column("048")]
        [StringLength(1)]
        public string C048 { get; set; }

        [Column("049")]
        [StringLength(1)]
        public string C049 { get; set; }

        [Column("050")]
        [StringLength(1)]
        public string C050 { get; set; }

        [Column("051")]
        [StringLength(1)]
        public string C051 { get; set; }

        [Column("052")]
        [StringLength(1)]
        public string C052 { get; set; }

        [Column("053")]
        [StringLength(1)]
        public string C053 { get; set; }

        [Column("054")]
        [StringLength(1)]
        public string C054 { get; set; }

        [Column("055")]
        [StringLength(1)]
        public string C055 { get; set; }

        [Column("056")]
        [StringLength(1)]
        public string C056 { get; set; }

        [Column("057")]
        [StringLength(1)]
        public string C057 { get; set; }

        [Column("058")]
        [StringLength(1)]
        public string C058 { get; set; }

        [Column("059")]
        [StringLength(1)]
        public string C059 { get; set; }

        [Column("060")]
        [StringLength(1)]
        public string C060 { get; set; }

        [Column("061")]
        [StringLength(1)]
        public string C061 { get; set; }

        [Column("062")]
        [StringLength(1)]
        public string C062 { get; set; }

        [Column("063")]
        [StringLength(6)]
        public string C063 { get; set; }

        [Column("064")]
        [StringLength(1)]
        public string C064 { get; set; }

        /// <summary>
        /// Column "065" allows 11 characters, between the 5-character columns around it.
        /// </summary>
        [Column("065")]
        [StringLength(11)]
        public string C065 { get; set; }

        [Column("066")]
        [StringLength(5)]
        public string C066 { get; set; }

        [Column("067")]
        [StringLength(5)]
        public string C067 { get; set; }

        [Column("068")]
        [StringLength(1)]
        public string C068 { get; set; }

        [Column("069")]
        [StringLength(1)]
        public string C069 { get; set; }

        [Column("070")]
        [StringLength(1)]
        public string C070 { get; set; }

        [Column("071")]
        [StringLength(1)]
        public string C071 { get; set; }

        [Column("072")]
        [StringLength(1)]
        public string C072 { get; set; }

        [Column("073")]
        [StringLength(1)]
        public string C073 { get; set; }

        [Column("074")]
        [StringLength(1)]
        public string C074 { get; set; }

        [Column("075")]
        [StringLength(1)]
        public string C075 { get; set; }

        [Column("076")]
        [StringLength(1)]
        public string C076 { get; set; }

        /// <summary>
        /// This property has no Column attribute, so it maps to a column named
        /// POSICION_ARANCELARIA. It is not part of the key.
        /// </summary>
        [StringLength(15)]
        public string POSICION_ARANCELARIA { get; set; }
    }
    /// <summary>
    /// Fluent settings for ncm, used alongside the attributes above. Each call here sets only the
    /// Unicode facet and leaves the lengths from StringLength unchanged.
    /// </summary>
    public class ncmEntityConfiguration : EntityTypeConfiguration<ncm>
    {
        /// <summary>
        /// Only C068 to C076 and POSICION_ARANCELARIA are marked non-Unicode. On SQL Server this
        /// stores them as varchar rather than nvarchar, while every other string column keeps the
        /// Unicode default.
        /// </summary>
        public ncmEntityConfiguration()
        {
            this.Property(e => e.C068)
                .IsUnicode(false);

            this.Property(e => e.C069)
                .IsUnicode(false);

            this.Property(e => e.C070)
                .IsUnicode(false);

            this.Property(e => e.C071)
                .IsUnicode(false);

            this.Property(e => e.C072)
                .IsUnicode(false);

            this.Property(e => e.C073)
                .IsUnicode(false);

            this.Property(e => e.C074)
                .IsUnicode(false);

            this.Property(e => e.C075)
                .IsUnicode(false);

            this.Property(e => e.C076)
                .IsUnicode(false);

            // Because this column is non-Unicode, characters outside the database code page may
            // not be stored as given.
            this.Property(e => e.POSICION_ARANCELARIA)
                .IsUnicode(false);
        }
    }
}
