/*
 * Maps a CountryMaster row with the country name and its ID key.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("CountryMaster")]
    public class CountryModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int ID { get; set; }
        public string CountryName { get; set; }
       
        /// <summary>
        /// This is a field rather than a property, so Entity Framework neither maps nor fills it,
        /// and it stays empty unless code adds states.
        /// </summary>
        public List<StateProvinceDataModel> StateProvinceList = new List<StateProvinceDataModel>();
    }
}
