/*
 * Maps an AP_TB_UserRole_List row: a role's name and description, integer edit, view and delete
 * values, who created it and for whom, the creator type, and a status.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;



namespace Models
{
    [Table("AP_TB_UserRole_List")]
    public class UserRolesModel
    {
        [Key]
        [ScaffoldColumn(false)]
        public int RoleId { get; set; }
        public string Role_Name { get; set; }
        public string Role_Description { get; set; }
        public int Edit_ { get; set; }
        public int View_ { get; set; }
        public int Delete_ { get; set; }
        
        public string createdFor { get; set; }
        public int CreatedBy { get; set; }
        public string CreatorType { get; set; }
        public int status { get; set; }
    }
}
