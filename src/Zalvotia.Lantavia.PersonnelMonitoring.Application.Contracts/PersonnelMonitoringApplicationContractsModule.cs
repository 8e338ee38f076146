/*
 * An empty ABP module; the application module depends on it to bring in these contracts.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Lantavia.PersonnelMonitoring
{
    public class PersonnelMonitoringApplicationContractsModule : AbpModule
    {
    }
}
