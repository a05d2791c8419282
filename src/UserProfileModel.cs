/*
 * Maps tblMember rows for members: names, contact and location details, login fields and status
 * values. The three nullable location ids link through ForeignKey attributes to virtual country,
 * state and city navigation properties. ConfirmPassword exists only on the object and is never
 * stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations.Schema;


namespace Models
{
    [Table("tblMember")]
    public class UserProfileModel
    {
        /// <summary>
        /// The database assigns this identity key on insert, and scaffolded views hide it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ScaffoldColumn(false)]
        public int Mem_ID { get; set; }

        public string Mem_Name { get; set; }
        public string Mem_LName { get; set; }

        [RegularExpression(@".+@.+\..+", ErrorMessage = "Please Enter Correct Email Address")]
        public string Email { get; set; }

        [Display(Name = "Gender")]
        public string Mem_Gender { get; set; }

        /// <summary>
        /// Displays as a two-digit month, two-digit day and four-digit year, separated by slashes.
        /// The value is nullable, so a member can have no birth date.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        [DataType(DataType.DateTime)]
        public DateTime? Mem_DOB { get; set; }


        public string Password { get; set; }

        /// <summary>
        /// Not mapped, so it is never saved or loaded and holds only what the incoming request set.
        /// </summary>
        [NotMapped]
        public string ConfirmPassword { get; set; }

        public string Mem_Address { get; set; }
        public string Mem_ZipCode { get; set; }


        /// <summary>
        /// Names CountryMaster as the navigation for this id. Because the id is nullable, the link
        /// is optional, and the state and city pairs work the same way.
        /// </summary>
        [ForeignKey("CountryMaster")]
        public int? Mem_CountryID { get; set; }

        [ForeignKey("StateMaster")]
        public int? Mem_StateID { get; set; }

        [ForeignKey("CityMaster")]
        public int? Mem_CityID { get; set; }

        public string Mem_Tel { get; set; }
        public string Mem_Fax { get; set; }
        public string Mem_SSN { get; set; }

        public string Mem_photo { get; set; }
        public bool Mem_Active { get; set; }
        public bool? Email_confirm { get; set; }
        public DateTime? LastLogin { get; set; }
        public string ConnectionID { get; set; }
        public int Mem_Login_Status { get; set; }

        public virtual CountryModel CountryMaster { get; set; }
        public virtual StateProvinceDataModel StateMaster { get; set; }
        public virtual CityModel CityMaster { get; set; }

    }





}
