/*
 * Maps a WT_TB_Request_Rating row: one member's integer rating of a request history entry, with
 * the date kept as a string.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("WT_TB_Request_Rating")]
    public class RequestDetailRatingModel
    {
        [Key]
         public int Request_Rating_ID { get; set; }
        public int Request_History_ID { get; set; }
        public string Request_Rating_Date { get; set; }
        public int Request_Rating_By { get; set; }
      
        public int Request_Rating { get; set; }
    }
}
