/*
 * EF Core context with one table per entity. There is no model configuration, so conventions
 * apply: each Id is the key, and link Guids such as AreaId are plain columns with no foreign keys
 * declared.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Records;

namespace Zalvotia.Lantavia.PersonnelMonitoring
{
    public class PersonnelMonitoringDbContext : DbContext
    {
        public DbSet<PersonnelMonitoringArea> Areas { get; set; }

        public DbSet<PersonnelMonitoringAreaItem> AreaItems { get; set; }

        public DbSet<PersonnelMonitoringClient> Clients { get; set; }

        public DbSet<PersonnelMonitoringClientNode> ClientNodes { get; set; }

        public DbSet<PersonnelMonitoringRecord> Records { get; set; }

        /// <summary>
        /// Takes the SQLite options that AddDbContext builds in the application module.
        /// </summary>
        public PersonnelMonitoringDbContext(DbContextOptions<PersonnelMonitoringDbContext> options)
            : base(options)
        {
        }
    }
}
