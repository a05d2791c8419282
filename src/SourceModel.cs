/*
 * Maps a WT_TB_Source row with a name, a description and an integer active value, keyed by
 * Source_Id, which scaffolded views hide.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("WT_TB_Source")]
    public class SourceModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int Source_Id { get; set; }
        public string Source_Name { get; set; }
        public string Source_Desc { get; set; }
        public int Source_Active { get; set; }
    }
}
