/*
 * Maps rows of AP_TB_Businesses, holding industry and business type ids, effective and term dates
 * as strings, a photo string, an integer cost and an integer active value.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;




namespace Models
{
    [Table("AP_TB_Businesses")]
    public class RequestModel
    {

        /// <summary>
        /// The database assigns this identity key on insert, and scaffolded views hide it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ScaffoldColumn(false)]
        public int Request_ID { get; set; }
        public int Industry_ID { get; set; }
        public int BusinessType_ID { get; set; }
        public string Request_EffectiveDate { get; set; }
        public string Request_TermDate { get; set; }
        public string Request_Photo { get; set; }
        public int Request_Cost { get; set; }
        public int Request_Active { get; set; }

       

    }
}
