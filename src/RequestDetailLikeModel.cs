/*
 * Maps a WT_TB_Request_Like row that records which member liked a request history entry, with a
 * string date and an integer status.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("WT_TB_Request_Like")]
    public class RequestDetailLikeModel
    {
        [Key]
         public int Request_Like_ID { get; set; }
        public int Request_History_ID { get; set; }
        public string Request_Like_Date { get; set; }
        public int Request_LikeBy { get; set; }
     
        public int Request_Like_Status { get; set; }
    }
}
