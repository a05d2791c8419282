/*
 * Maps a WT_TB_Friends_List row that pairs two member ids with a request date and an integer
 * status. Neither member id has a foreign key attribute.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("WT_TB_Friends_List")]
    public class FriendRequestModel
    {
        [Key]
        public int FriendList_Id { get; set; }
        public int Mem_id1 { get; set; }
        public int Mem_id2 { get; set; }

        public DateTime RequestedDate { get; set; }

        public int Status { get; set; }
    }
}
