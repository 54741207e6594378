/*
 * Maps a PAIS row keyed by its string id (found by Entity Framework's id naming convention) to a
 * short description and a collection of related MapeoXMLAduana entities.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class PAIS
    {
        public PAIS()
        {
            // The collection starts empty so that new instances can take items before anything is
            // loaded.
            this.MapeoXMLAduana = new HashSet<MapeoXMLAduana>();
        }

        [StringLength(5)]
        public string id { get; set; }

        [StringLength(30)]
        public string descripcion { get; set; }

        public virtual ICollection<MapeoXMLAduana> MapeoXMLAduana { get; set; }
    }
}
