/*
 * Entity Framework entity for table liqcero, keyed by idconcepto then interno, holding a concept
 * name, an optional value and a PGC code of up to two characters.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.SqlClient;

    [Table("liqcero")]
    public class liqcero
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        public string idconcepto { get; set; }

        [StringLength(255)]
        public string concepto { get; set; }

        public double? valor { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(40)]
        public string interno { get; set; }

        [StringLength(2)]
        public string PGC { get; set; }
    }
}
