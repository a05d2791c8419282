/*
 * Holds a contact-us message stored in the ContactUs table, where each field a visitor fills in is
 * required and shows its own error text when missing.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models
{
    [Table("ContactUs")]
    public class ContactUsModel
    {
        [Key]
        public int Contact_ID { get; set; }

        [Required(ErrorMessage = "Please Enter Name.")]
        public string Person_Name { get; set; }

        [Required(ErrorMessage = "Please Enter Email.")]
        [RegularExpression(@".+@.+\..+", ErrorMessage = "Please Enter Correct Email Address")]
        [DataType(DataType.EmailAddress)]
        public string Person_Email { get; set; }

        /// <summary>
        /// Only presence is checked here, so any non-empty text is accepted as a number.
        /// </summary>
        [Required(ErrorMessage = "Please Enter Contact Number.")]
        public string Person_Phn { get; set; }

        [Required(ErrorMessage = "Please Enter Message.")]
        public string Meg { get; set; }


    }
}
