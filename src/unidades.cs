/*
 * Maps a unidades row keyed by its string id through naming convention, with a description and a
 * simple text value.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System.ComponentModel.DataAnnotations;

    public class unidades
    {
        [StringLength(255)]
        public string id { get; set; }

        [StringLength(255)]
        public string Descripcion { get; set; }

        [StringLength(255)]
        public string simple { get; set; }
    }
}
