using Microsoft.EntityFrameworkCore;

namespace Zalvotia.Lantavia.PersonnelMonitoring
{
    public class PersonnelMonitoringDbContext : DbContext
    {
        public PersonnelMonitoringDbContext(DbContextOptions<PersonnelMonitoringDbContext> options)
            : base(options)
        {
        }
    }
}
