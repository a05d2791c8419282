/*
 * Maps a CityMaster row: a city name keyed by ID, with StateID holding the id of the state it
 * belongs to.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("CityMaster")]
    public class CityModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int ID { get; set; }
        public string CityName { get; set; }
        public int StateID { get; set; }
     
    }
}
