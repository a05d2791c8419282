/*
 * Maps a WT_TB_Request_Type row with a name, a description and an integer active value, keyed by
 * an id that scaffolded views hide.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("WT_TB_Request_Type")]
    public class RequestTypeModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int Request_Type_Id { get; set; }
        public string Request_Type_Name { get; set; }
        public string Request_Type_Desc { get; set; }
        public int Request_Type_Active { get; set; }
    }
}
