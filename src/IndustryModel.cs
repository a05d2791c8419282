/*
 * Maps an AP_TB_Service_Industries row: an industry name, its entry time and an integer status,
 * keyed by an id that scaffolded views hide.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("AP_TB_Service_Industries")]
    public class IndustryModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int id { get; set; }
        public string industry_name { get; set; }
        public DateTime EntryDate { get; set; }
        public int status { get; set; }

    }
}
