/*
 * Maps a StateMaster row with the state or province name, its ID key and the CountryID it belongs
 * to.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("StateMaster")]
    public class StateProvinceDataModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int ID { get; set; }
        public string StateOrProvinceName { get; set; }
        public int CountryID { get; set; }


        /// <summary>
        /// This is a field rather than a property, so it is not mapped, and it starts empty until
        /// code fills it.
        /// </summary>
        public List<CityModel> CityList = new List<CityModel>();
    }
}
