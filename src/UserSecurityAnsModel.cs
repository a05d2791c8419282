/*
 * Maps a tblSecurityAnswer row that holds one member's answers to two security questions, each
 * kept as a question id and its answer text.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
        [Table("tblSecurityAnswer")]
    public class UserSecurityAnsModel
    {
        [Key]
        public int secAns_ID { get; set; }
        public int Mem_ID { get; set; }
        public int SecQuestion1_ID { get; set; }
        public string secAnswer1 { get; set; }
        public int SecQuestion2_ID { get; set; }
        public string secAnswer2 { get; set; }

    }
}
