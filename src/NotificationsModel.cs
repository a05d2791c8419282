/*
 * Maps rows of WT_TB_Request_History_Log. Each row logs an integer status and the acting member's
 * id against one request history entry, with the time it happened.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("WT_TB_Request_History_Log")]
    public class NotificationsModel
    {
        [Key]
        public int Request_History_Log_ID { get; set; }

        public int Request_History_ID { get; set; }

        public DateTime Request_History_Log_Date { get; set; }


        public int Request_History_Log_By { get; set; }

        public int Request_History_Log_Status { get; set; }
    }
}
