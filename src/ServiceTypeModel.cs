/*
 * Maps an AP_TB_Categories row: a category name, its upload time and an integer
 * Service_Category_Id, keyed by a hidden CategoryId.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("AP_TB_Categories")]
    public class ServiceTypeModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int CategoryId { get; set; }
        public string Category { get; set; }
        public DateTime UploadedDate { get; set; }
        public int Service_Category_Id { get; set; }

    }
}
