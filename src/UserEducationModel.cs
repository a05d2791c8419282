/*
 * Holds a member's education, skills, schools, experience, certificates and interests as text in
 * Education_Master, with a length check on each text field.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("Education_Master")]
    public class UserEducationModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int? Edu_id { get; set; }

        /// <summary>
        /// Required on an int? rejects only null, so a value of 0 still passes validation.
        /// </summary>
        [Required]
        public int? Mem_ID { get; set; }

        /// <summary>
        /// Allows up to 490 characters. Null or empty text passes, while 491 characters fails with
        /// "Invalid".
        /// </summary>
        [StringLength(490, MinimumLength = 0, ErrorMessage = "Invalid")]
        public string Edu_description { get; set; }

        [StringLength(490, MinimumLength = 0, ErrorMessage = "Invalid")]
        public string Skill_detail { get; set; }

        [StringLength(490, MinimumLength = 0, ErrorMessage = "Invalid")]
        public string Schools_detail { get; set; }

        /// <summary>
        /// Experience allows twice the length of the other fields: up to 980 characters.
        /// </summary>
        [StringLength(980, MinimumLength = 0, ErrorMessage = "Invalid")]
        public string Experience_detail { get; set; }

        [StringLength(490, MinimumLength = 0, ErrorMessage = "Invalid")]
        public string Certificate_detail { get; set; }
      
        [StringLength(490, MinimumLength = 0, ErrorMessage = "Invalid")]
        public string Interests_detail { get; set; }

    }
}
