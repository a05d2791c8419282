/*
 * Maps a WT_TB_Request_Comment row: comment text and the commenter's id, attached to a request
 * history entry through Request_History_ID.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("WT_TB_Request_Comment")]
    public class RequestDetailCommentModel
    {
        [Key]
        public int Request_Comment_ID { get; set; }
        public int Request_History_ID { get; set; }
        /// <summary>
        /// The comment date is a string, so its format is whatever the writing code stores.
        /// </summary>
        public string Request_Comment_Date { get; set; }
        public string Request_Comment_Desc { get; set; }
        public int Request_CommentedBy { get; set; }
      
    }
}
