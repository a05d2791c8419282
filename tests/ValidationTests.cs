/*
 * Runs the forms through Program.Validate, which works as MVC model binding does. The tests check
 * the exact "Member: Message" strings, or just the member names, and the order in which they come
 * back.
 */
using System.Linq;
using ChatSystem.Models;
using Models;
using Xunit;
using static Example.Program;

namespace Tests
{
    /// <summary>Job 2: the forms validated as MVC's model binding validates them.</summary>
    public class ValidationTests
    {
        [Fact]
        public void ContactFormWithBadEmailGivesOnlyTheEmailMessage()
        {
            var form = new ContactUsModel { Person_Name = "A", Person_Email = "a.example.com", Person_Phn = "1", Meg = "m" };
            // Only the email message appears, because every other required field is filled.
            Assert.Equal(new[] { "Person_Email: Please Enter Correct Email Address" }, Validate(form));
            form.Person_Email = "a@example.com";
            Assert.Empty(Validate(form));
        }

        [Fact]
        public void AdminLoginNeedsBothFields()
        {
            // An empty login reports LoginID before password.
            Assert.Equal(new[] { "LoginID", "password" },
                Validate(new AdminLoginModel()).Select(e => e.Split(':')[0]));
            Assert.Equal(new[] { "password" },
                Validate(new AdminLoginModel { LoginID = "admin" }).Select(e => e.Split(':')[0]));
            Assert.Empty(Validate(new AdminLoginModel { LoginID = "admin", password = "p" }));
        }

        [Fact]
        public void EmptyContactFormGivesItsFourMessages()
        {
            Assert.Equal(new[]
            {
                "Person_Name: Please Enter Name.", "Person_Email: Please Enter Email.",
                "Person_Phn: Please Enter Contact Number.", "Meg: Please Enter Message."
            }, Validate(new ContactUsModel()));
        }

        [Fact]
        public void MemberEmailNeedsADotAfterTheAtSign()
        {
            // "a@examplecom" fails because no dot follows the at sign.
            Assert.Equal(new[] { "Email: Please Enter Correct Email Address" },
                Validate(new UserProfileModel { Email = "a@examplecom" }));
            Assert.Empty(Validate(new UserProfileModel { Email = "a@example.com" }));
            // A member with no email passes, so Email is not required.
            Assert.Empty(Validate(new UserProfileModel()));
        }

        [Fact]
        public void EducationNeedsMemberAndCapsItsTexts()
        {
            // A default-constructed education entry gives an error only on Mem_ID.
            Assert.Equal(new[] { "Mem_ID" }, Validate(new UserEducationModel()).Select(e => e.Split(':')[0]));
            var education = new UserEducationModel
            {
                Mem_ID = 1, Edu_description = new string('x', 490), Experience_detail = new string('x', 980)
            };
            // The limits are inclusive: 490 and 980 characters pass, and one more character on
            // each fails with "Invalid". These limits match the column lengths checked in the
            // storage tests.
            Assert.Empty(Validate(education));
            education.Edu_description += "x";
            education.Experience_detail += "x";
            Assert.Equal(new[] { "Edu_description: Invalid", "Experience_detail: Invalid" }, Validate(education));
        }
    }
}
