/*
 * Maps an AP_TB_Business_Types row: a business type name with the integer id of its industry, an
 * entry time and an integer status, keyed by a hidden id.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace Models
{
     [Table("AP_TB_Business_Types")]
    public class BusinessTypeModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int id { get; set; }
        public string BusinessType { get; set; }
        public int IndustryId { get; set; }
        public DateTime EntryDate { get; set; }
        public int status { get; set; }

    }
}
