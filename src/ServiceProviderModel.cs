/*
 * Maps a WT_TB_Service_Provider row that describes a member's business: contact details, location
 * ids, industry, type and community ids, and its own login name and password. Each of the country,
 * state and city ids pairs with a virtual navigation property that loads the matching master row.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("WT_TB_Service_Provider")]
    public class ServiceProviderModel
    {

        
        /// <summary>
        /// No attribute marks a key on this entity.
        /// </summary>
        public int id { get; set; }


        public int Mem_ID {get;set;}
        public string bus_name {get;set;}
        public string BusinessEmail {get;set;}
        public string address {get;set;}
        /// <summary>
        /// ForeignKey names CountryMaster as the navigation for this id. Because the int is not
        /// nullable, each provider must reference a country row, and the state and city pairs below
        /// work the same way.
        /// </summary>
        [ForeignKey("CountryMaster")]
        public int countryId {get;set;}
        [ForeignKey("StateMaster")]
        public int stateId {get;set;}
        [ForeignKey("CityMaster")]
        public int cityId {get;set;}
        public string zipCode {get;set;}
        public string phone {get;set;}
        public string fax {get;set;}
        public int industryId {get;set;}
        public int businessTypeId {get;set;}
        public int businessCommId {get;set;}
        public bool? Email_confirm {get;set;}
        public int geoLocatoinId {get;set;}
        public string Bus_user_name { get; set; }

        public string Password { get; set; }
        public virtual CountryModel CountryMaster { get; set; }
        public virtual StateProvinceDataModel StateMaster { get; set; }
        public virtual CityModel CityMaster { get; set; }


    }
}
