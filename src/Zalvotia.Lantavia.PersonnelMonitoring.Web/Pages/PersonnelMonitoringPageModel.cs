/*
 * Base page model for this module's pages. Its constructor points localization at
 * PersonnelMonitoringResource and makes ObjectMapper use the maps registered for
 * PersonnelMonitoringWebModule.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages
{
    public abstract class PersonnelMonitoringPageModel : AbpPageModel
    {
        protected PersonnelMonitoringPageModel()
        {
            LocalizationResourceType = typeof(PersonnelMonitoringResource);
            ObjectMapperContext = typeof(PersonnelMonitoringWebModule);
        }
    }
}
