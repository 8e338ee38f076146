using Microsoft.EntityFrameworkCore;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;

namespace Zalvotia.Lantavia.PersonnelMonitoring
{
    public class PersonnelMonitoringDbContext : DbContext
    {
        public DbSet<PersonnelMonitoringArea> Areas { get; set; }

        public DbSet<PersonnelMonitoringAreaItem> AreaItems { get; set; }

        public PersonnelMonitoringDbContext(DbContextOptions<PersonnelMonitoringDbContext> options)
            : base(options)
        {
        }
    }
}
