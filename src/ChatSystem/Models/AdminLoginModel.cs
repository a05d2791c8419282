/*
 * Form model for an admin login, where model validation fails unless both the login ID and the
 * password are supplied.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace ChatSystem.Models
{
    public class AdminLoginModel
    {
        [Required]
        public string LoginID { get; set; }

        [Required]
        public string password { get; set; }
    }
}
