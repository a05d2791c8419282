/*
 * Maps WT_TB_FriendRequestStatus rows, each pairing a status id key with its name text.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
 [Table("WT_TB_FriendRequestStatus")]
    public class RequestStatusModel
    {
        [Key]
        public   int Status_Id{ get; set; }
        public string Status { get; set; }
    }
}
