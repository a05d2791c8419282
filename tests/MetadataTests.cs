/*
 * Checks what MVC reads from the models' metadata: the date display format, which keys editors
 * hide, and display names. Each test reads one property's metadata with no model instance.
 */
using System;
using System.Globalization;
using System.Web.Mvc;
using Models;
using Xunit;

namespace Tests
{
    /// <summary>Job 3: what MVC's templates read from the models' metadata.</summary>
    public class MetadataTests
    {
        static ModelMetadata Metadata(Type type, string property) =>
            ModelMetadataProviders.Current.GetMetadataForProperty(null, type, property);

        [Fact]
        public void DateOfBirthDisplaysAsMonthDayYear()
        {
            var dob = Metadata(typeof(UserProfileModel), "Mem_DOB");
            // The display format must turn 4 July 1990 into 07/04/1990 under the invariant
            // culture.
            Assert.Equal("07/04/1990", string.Format(CultureInfo.InvariantCulture, dob.DisplayFormatString, new DateTime(1990, 7, 4)));
        }

        [Fact]
        public void ScaffoldedKeysAreHiddenFromEditors()
        {
            // Not every key is hidden: the contact form's key stays visible to editors.
            Assert.False(Metadata(typeof(UserProfileModel), "Mem_ID").ShowForEdit);
            Assert.False(Metadata(typeof(CityModel), "ID").ShowForEdit);
            Assert.True(Metadata(typeof(UserProfileModel), "Mem_Name").ShowForEdit);
            Assert.True(Metadata(typeof(ContactUsModel), "Contact_ID").ShowForEdit);
        }

        [Fact]
        public void GenderIsLabelledGender()
        {
            Assert.Equal("Gender", Metadata(typeof(UserProfileModel), "Mem_Gender").GetDisplayName());
            // With no display name set, GetDisplayName falls back to the property name.
            Assert.Equal("Mem_Name", Metadata(typeof(UserProfileModel), "Mem_Name").GetDisplayName());
        }
    }
}
