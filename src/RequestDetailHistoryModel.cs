/*
 * Maps a WT_TB_Request_Detail_History row that ties a request and a member to a status, a share id
 * and a rating at a given time.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
     [Table("WT_TB_Request_Detail_History")]
    public class RequestDetailHistoryModel
    {
        /// <summary>
        /// The database assigns this identity key on insert. Any value set on a new entity is
        /// ignored and replaced after saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ScaffoldColumn(false)]
        public int Request_History_ID { get; set; }
        public string RN_number { get; set; }
        public int Request_Details_ID { get; set; }
        public int Mem_Id { get; set; }
        public DateTime Request_History_Date { get; set; }
        public int Request_Status_ID { get; set; }
        public int Request_Share_ID { get; set; }
        /// <summary>
        /// This rating is a double, while RequestDetailRatingModel stores each single rating as an
        /// int.
        /// </summary>
        public double Rating { get; set; }

        public DateTime Request__Hist_Log_Date { get; set; }
    }
}
