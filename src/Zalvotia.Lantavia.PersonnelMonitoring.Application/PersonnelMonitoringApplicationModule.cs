/*
 * Registers the SQLite DbContext, creates the database at startup, and depends on the contracts
 * module.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Lantavia.PersonnelMonitoring
{
    [DependsOn(typeof(PersonnelMonitoringApplicationContractsModule))]
    public class PersonnelMonitoringApplicationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddDbContext<PersonnelMonitoringDbContext>((serviceProvider, options) =>
            {
                // Reads the connection string named Default from configuration each time a
                // context's options are built.
                options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default"));
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            // The context is scoped, so it is taken from a new scope rather than the root provider
            // and is disposed with that scope.
            using var scope = context.ServiceProvider.CreateScope();
            // EnsureCreated builds the schema only when no database exists. An existing database
            // is left as it is, so later entity changes are not applied to it.
            scope.ServiceProvider.GetRequiredService<PersonnelMonitoringDbContext>().Database.EnsureCreated();
        }
    }
}
