/*
 * Maps a SUFIDOS row whose primary key combines SIM and SUFIJO, each pair carrying a NORMA string
 * and a longer DETALLE text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
namespace Alpha.LibreriaProcesoEvritra
{
    public class SUFIDOS
    {
        /// <summary>
        /// Entity Framework needs the Column Order values to sort the two key parts, so SIM comes
        /// first and SUFIJO second.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(14)]
        public string SIM { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(4)]
        public string SUFIJO { get; set; }

        [StringLength(13)]
        public string NORMA { get; set; }

        [StringLength(136)]
        public string DETALLE { get; set; }
    }
}
