/*
 * Stores and reloads models through ModelsContext and checks the schema EF Core created. xUnit
 * makes one FreshDatabase for the class and shares it across these tests. Rows written by one test
 * stay for the others, so each test works only with the keys it stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Example;
using Microsoft.EntityFrameworkCore;
using Models;
using Xunit;
using static Example.Program;

namespace Tests
{
    /// <summary>A fresh schema in the database that MODELS_DB names, made once for the storage tests.</summary>
    public class FreshDatabase
    {
        /// <summary>
        /// Dropping the database before creating it makes EnsureCreated build the schema from the
        /// current model rather than keep an older one.
        /// </summary>
        public FreshDatabase()
        {
            using (var db = new ModelsContext())
            {
                db.Database.EnsureDeleted();
                db.Database.EnsureCreated();
            }
        }
    }

    /// <summary>Job 1: the models stored and loaded through the caller's context.</summary>
    public class StorageTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Runs raw SQL on the context's own connection and reads only column 0 as a string, so
        /// each query must return a single text column.
        /// </summary>
        static List<string> Query(ModelsContext db, string sql)
        {
            db.Database.OpenConnection();
            using (var command = db.Database.GetDbConnection().CreateCommand())
            {
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    var rows = new List<string>();
                    while (reader.Read()) rows.Add(reader.GetString(0));
                    return rows;
                }
            }
        }

        [Fact]
        public void MemberAndProviderComeBackWithTheirLocation()
        {
            int memberId, providerId;
            using (var db = new ModelsContext())
                (memberId, providerId) = StoreMemberAndProvider(db);
            using (var db = new ModelsContext())
            {
                var member = LoadMember(db, memberId);
                var provider = LoadProvider(db, providerId);
                Assert.Equal(new[] { "Asha", "India", "Punjab", "Mohali" },
                    new[] { member.Mem_Name, member.CountryMaster.CountryName, member.StateMaster.StateOrProvinceName, member.CityMaster.CityName });
                Assert.Equal(new[] { "Asha Tailors", "India", "Punjab", "Mohali" },
                    new[] { provider.bus_name, provider.CountryMaster.CountryName, provider.StateMaster.StateOrProvinceName, provider.CityMaster.CityName });
                // ConfirmPassword does not survive the round trip, because it has no column.
                Assert.Null(member.ConfirmPassword);
            }
        }

        [Fact]
        public void EveryTableMappedClassHasItsNamedTable()
        {
            // The expected tables come from reflection over the library's assembly, taking every
            // type that carries a Table attribute.
            var mapped = typeof(UserProfileModel).Assembly.GetTypes()
                .Select(t => (type: t, table: (TableAttribute)Attribute.GetCustomAttribute(t, typeof(TableAttribute))))
                .Where(m => m.table != null).ToList();
            using (var db = new ModelsContext())
            {
                var tables = Query(db, "SELECT table_name FROM information_schema.tables WHERE table_schema = 'public'");
                Assert.Equal(27, mapped.Count);
                // Comparing the sorted lists catches both missing and extra tables in the public
                // schema.
                Assert.Equal(mapped.Select(m => m.table.Name).OrderBy(n => n), tables.OrderBy(n => n));
                Assert.All(mapped, m => Assert.Equal(m.table.Name, db.Model.FindEntityType(m.type).GetTableName()));

                // COALESCE turns columns without a maximum length into 0, so Password shows as :0
                // and the capped texts show their limits.
                var columns = Query(db, "SELECT table_name || '.' || column_name || ':' || COALESCE(character_maximum_length, 0) "
                    + "FROM information_schema.columns WHERE table_schema = 'public'");
                Assert.Contains("Education_Master.Edu_description:490", columns);
                Assert.Contains("Education_Master.Experience_detail:980", columns);
                Assert.Contains("tblMember.Password:0", columns);
                // The "List:" check rejects any stored column whose name ends in List.
                Assert.DoesNotContain(columns, c => c.Contains(".ConfirmPassword:") || c.Contains("List:"));
            }
        }

        [Fact]
        public void IdentityKeysComeBackFromTheDatabase()
        {
            using (var db = new ModelsContext())
            {
                // Default-constructed entities save without error, and their identity keys come
                // back above 0.
                var member = new UserProfileModel();
                var business = new RequestModel();
                var offer = new RequestDetailModel();
                var history = new RequestDetailHistoryModel();
                db.AddRange(member, business, offer, history);
                db.SaveChanges();
                Assert.All(new[] { member.Mem_ID, business.Request_ID, offer.Request_Details_ID, history.Request_History_ID },
                    id => Assert.True(id > 0));
            }
        }

        [Fact]
        public void ProviderNeedsAnExistingCityWhileMemberNeedsNoLocation()
        {
            using (var db = new ModelsContext())
            {
                // A member with no location saves. The provider that follows is given a real
                // country and state but city -1, so the save failure comes from the missing city.
                db.Add(new UserProfileModel { Mem_Name = "Nowhere" });
                db.SaveChanges();
                var (country, state, _) = StoreLocation(db);
                db.Add(new ServiceProviderModel { bus_name = "Ghost", countryId = country.ID, stateId = state.ID, cityId = -1 });
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
        }
    }
}
