/*
 * Gives EF Core a PostgreSQL context over the model library's classes, used by Program and the
 * storage tests. Callers make a new instance for each unit of work, and each instance reads
 * MODELS_DB when EF Core configures it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Models;

namespace Example
{
    /// <summary>
    /// The caller's ORM context: one set for each table-mapped class of the library, stored in
    /// the database that MODELS_DB names.
    /// </summary>
    public class ModelsContext : DbContext
    {
        /// <summary>
        /// The storage tests compare the created schema against every class in the library that
        /// carries a Table attribute, so any class added here needs such an attribute, or its table
        /// becomes an extra one and that test fails.
        /// </summary>
        public DbSet<BusinessCommunityModel> BusinessCommunities { get; set; }
        public DbSet<BusinessTypeModel> BusinessTypes { get; set; }
        public DbSet<ChatUserDetail> ChatUserDetails { get; set; }
        public DbSet<CityModel> Cities { get; set; }
        public DbSet<ContactUsModel> ContactUs { get; set; }
        public DbSet<CountryModel> Countries { get; set; }
        public DbSet<DocumentTypeModel> DocumentTypes { get; set; }
        public DbSet<FriendRequestModel> FriendRequests { get; set; }
        public DbSet<IndustryModel> Industries { get; set; }
        public DbSet<NotificationsModel> Notifications { get; set; }
        public DbSet<RequestDetailCommentModel> RequestDetailComments { get; set; }
        public DbSet<RequestDetailHistoryModel> RequestDetailHistories { get; set; }
        public DbSet<RequestDetailLikeModel> RequestDetailLikes { get; set; }
        public DbSet<RequestDetailModel> RequestDetails { get; set; }
        public DbSet<RequestDetailRatingModel> RequestDetailRatings { get; set; }
        public DbSet<RequestModel> Requests { get; set; }
        public DbSet<RequestStatusModel> RequestStatuses { get; set; }
        public DbSet<RequestTypeModel> RequestTypes { get; set; }
        public DbSet<SecurityQueModel> SecurityQuestions { get; set; }
        public DbSet<ServiceProviderModel> ServiceProviders { get; set; }
        public DbSet<ServiceTypeModel> ServiceTypes { get; set; }
        public DbSet<SourceModel> Sources { get; set; }
        public DbSet<StateProvinceDataModel> States { get; set; }
        public DbSet<UserEducationModel> Educations { get; set; }
        public DbSet<UserProfileModel> Members { get; set; }
        public DbSet<UserRolesModel> UserRoles { get; set; }
        public DbSet<UserSecurityAnsModel> SecurityAnswers { get; set; }

        /// <summary>
        /// EF Core calls this while it configures each context instance, so the connection string
        /// is read anew for every context rather than once per process.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // The local fallback is used only when MODELS_DB is unset, so tests and Program run
            // against a default PostgreSQL database unless the environment points elsewhere.
            options.UseNpgsql(Environment.GetEnvironmentVariable("MODELS_DB")
                ?? "Host=localhost;Username=postgres;Database=models");
        }
    }
}
