/*
 * Entity Framework context that the branch, city and country data classes each create, exposing
 * one table set per entity for their queries and saves.
 */
namespace HMS.DAL.Database
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class HMSEntities : DbContext
    {
        /// <summary>
        /// The name= form requires a matching connection string in the application configuration.
        /// </summary>
        public HMSEntities()
            : base("name=HMSEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing blocks code-first model building, so the mapping must come from the
            // configured model metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<HMS_Branch> HMS_Branch { get; set; }
        public DbSet<HMS_City> HMS_City { get; set; }
        public DbSet<HMS_Country> HMS_Country { get; set; }
        public DbSet<HMS_Hospital> HMS_Hospital { get; set; }
        public DbSet<HMS_Role> HMS_Role { get; set; }
        public DbSet<HMS_Staff> HMS_Staff { get; set; }
        public DbSet<HMS_StaffExperiences> HMS_StaffExperiences { get; set; }
        public DbSet<HMS_StaffQualification> HMS_StaffQualification { get; set; }
        public DbSet<HMS_State> HMS_State { get; set; }
        public DbSet<HMS_User> HMS_User { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
    }
}
