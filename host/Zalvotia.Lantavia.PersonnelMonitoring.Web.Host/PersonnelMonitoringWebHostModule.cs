/*
 * Root ABP module of the web host; it loads the web and application modules.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Host
{
    [DependsOn(
        typeof(PersonnelMonitoringWebModule),
        typeof(PersonnelMonitoringApplicationModule)
        )]
    public class PersonnelMonitoringWebHostModule : AbpModule
    {
    }
}
