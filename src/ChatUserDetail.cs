/*
 * Maps a ChatUserDetail row that links a chat connection id to a user name and email.
 */
using System.Web;

using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("ChatUserDetail")]
    public class ChatUserDetail
    {
        /// <summary>
        /// No attribute marks a key, so Entity Framework takes ID as the key by naming convention.
        /// </summary>
        public int ID { get; set; }

        public string ConnectionId { get; set; }

        public string UserName { get; set; }

        public string EmailID { get; set; }

        
    }
}
