/*
 * Entity Framework entity that maps a country code of up to 50 characters, used as key, to a
 * required code of at most five characters.
 */
namespace Alpha.LibreriaProcesoEvritra
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("MapeoXMLAduana")]
    public class MapeoXMLAduana
    {
        [Key]
        [StringLength(50)]
        public string CodigoPaisXML { get; set;}


        [Required]
        [StringLength(5)]
        public string CodigoPaisAduana { get; set; }
        

        public virtual PAIS PAIS { get; set; }

    }
}
