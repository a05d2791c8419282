/*
 * Maps one row of AP_TB_Business_communities: a community name, its entry time and an integer
 * status, keyed by an id that scaffolded views hide.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;



namespace Models
{
     [Table("AP_TB_Business_communities")]
    public class BusinessCommunityModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int CommunityId { get; set; }
        public string Business_comm { get; set; }
        public DateTime EntryDate { get; set; }
        public int status { get; set; }

    }
}
