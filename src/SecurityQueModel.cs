/*
 * Maps securityQuestion rows: the question text, its ID key and a boolean Status.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("securityQuestion")]
    public class SecurityQueModel
    {
        [Key]
        public int SecQuestion_ID { get; set; }
        public string SecQuestion { get; set; }
        public bool Status { get; set; }

    }
}
