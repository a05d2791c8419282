/*
 * Runs the library end to end. It builds the schema, stores a member and a provider that share one
 * location, and reloads both in a second context with their country, state and city. It then
 * prints the validation errors for two forms and formats a date with a model's display format. The
 * static helpers are shared with the tests, which import them with a using static directive.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using ChatSystem.Models;
using Microsoft.EntityFrameworkCore;
using Models;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // These keys are declared outside both contexts so they can carry from the storing
            // context to the loading one.
            int memberId, providerId;
            using (var db = new ModelsContext())
            {
                // EnsureCreated does nothing when the database already exists, so a changed model
                // is only picked up on a fresh database, as FreshDatabase arranges for the tests.
                db.Database.EnsureCreated();
                (memberId, providerId) = StoreMemberAndProvider(db);
            }
            // A second context starts with an empty change tracker, so the loads below must read
            // the rows and related locations from the database instead of reusing tracked objects.
            using (var db = new ModelsContext())
            {
                var member = LoadMember(db, memberId);
                var provider = LoadProvider(db, providerId);
                // The location navigations are filled by the Include calls in LoadMember and
                // LoadProvider.
                Console.WriteLine($"member {member.Mem_ID}: {member.Mem_Name}, {member.CityMaster.CityName}, "
                    + $"{member.StateMaster.StateOrProvinceName}, {member.CountryMaster.CountryName}");
                Console.WriteLine($"provider {provider.id}: {provider.bus_name}, {provider.CityMaster.CityName}, "
                    + $"{provider.StateMaster.StateOrProvinceName}, {provider.CountryMaster.CountryName}");
            }

            // Every field is set, but the email has no at sign, so only the email message is
            // expected here.
            var contact = new ContactUsModel
            {
                Person_Name = "Asha", Person_Email = "asha.example.com", Person_Phn = "+91 0172", Meg = "Hello"
            };
            foreach (var message in Validate(contact).Concat(Validate(new AdminLoginModel())))
                Console.WriteLine("invalid " + message);

            // A null accessor asks for the property's metadata alone, with no model instance. With
            // the invariant culture, 4 July 1990 prints as 07/04/1990.
            var dob = ModelMetadataProviders.Current.GetMetadataForProperty(null, typeof(UserProfileModel), "Mem_DOB");
            Console.WriteLine("date of birth: " + string.Format(CultureInfo.InvariantCulture,
                dob.DisplayFormatString, new DateTime(1990, 7, 4)));
        }

        /// <summary>
        /// Stores a country, a state in it and a city in that state; their keys come from the database.
        /// </summary>
        public static (CountryModel, StateProvinceDataModel, CityModel) StoreLocation(ModelsContext db)
        {
            var country = new CountryModel { CountryName = "India" };
            db.Add(country);
            // Each save fills the generated ID that the next row needs as its foreign key, which
            // is why the country, state and city are saved one after another.
            db.SaveChanges();
            var state = new StateProvinceDataModel { StateOrProvinceName = "Punjab", CountryID = country.ID };
            db.Add(state);
            db.SaveChanges();
            var city = new CityModel { CityName = "Mohali", StateID = state.ID };
            db.Add(city);
            db.SaveChanges();
            return (country, state, city);
        }

        /// <summary>
        /// Stores a member and a service provider in a new location; gives their keys.
        /// </summary>
        public static (int, int) StoreMemberAndProvider(ModelsContext db)
        {
            // The member and the provider point at the same country, state and city rows.
            var (country, state, city) = StoreLocation(db);
            var member = new UserProfileModel
            {
                Mem_Name = "Asha", Email = "asha@example.com", ConfirmPassword = "secret",
                Mem_CountryID = country.ID, Mem_StateID = state.ID, Mem_CityID = city.ID
            };
            var provider = new ServiceProviderModel
            {
                bus_name = "Asha Tailors", countryId = country.ID, stateId = state.ID, cityId = city.ID
            };
            // One SaveChanges stores both rows, and their generated keys are read back from the
            // entities afterward.
            db.AddRange(member, provider);
            db.SaveChanges();
            return (member.Mem_ID, provider.id);
        }

        /// <summary>
        /// Single throws when no member has this key.
        /// </summary>
        public static UserProfileModel LoadMember(ModelsContext db, int id) =>
            db.Members.Include(m => m.CountryMaster).Include(m => m.StateMaster).Include(m => m.CityMaster)
                .Single(m => m.Mem_ID == id);

        public static ServiceProviderModel LoadProvider(ModelsContext db, int id) =>
            db.ServiceProviders.Include(p => p.CountryMaster).Include(p => p.StateMaster).Include(p => p.CityMaster)
                .Single(p => p.id == id);

        /// <summary>
        /// Validates a bound model as MVC's model binding does; each error as "Member: Message".
        /// </summary>
        public static string[] Validate<T>(T model)
        {
            // The accessor hands the model to the validators. Validate(null) validates it as a
            // top-level object with no container. Each result's member name and message are joined
            // with ": ", and the tests split on that colon.
            var metadata = ModelMetadataProviders.Current.GetMetadataForType(() => model, typeof(T));
            return ModelValidator.GetModelValidator(metadata, new ControllerContext()).Validate(null)
                .Select(result => result.MemberName + ": " + result.Message).ToArray();
        }
    }
}
