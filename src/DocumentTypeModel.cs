/*
 * Maps a WT_TB_document_type row that describes a document type by extension, name and date, keyed
 * by dt_id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [Table("WT_TB_document_type")]
    public class DocumentTypeModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int dt_id { get; set; }
        public string dt_ext { get; set; }
        public string dt_name { get; set; }
        public DateTime dt_date { get; set; }

        /// <summary>
        /// This public field is not a property, so it is not mapped to a column, and it starts as
        /// an empty list of this same type.
        /// </summary>
        public List<DocumentTypeModel> StateProvinceList = new List<DocumentTypeModel>();
    }
}
