using Zalvotia.Lantavia.PersonnelMonitoring.Web;
namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring
{
    // This class represents the code-behind of the Index.cshtml Razor Page
    public class IndexModel : PersonnelMonitoringPageModel
    {
        /// <summary>
        /// Empty handler: the GET request needs no data, so the page renders as-is.
        /// </summary>
        public void OnGet()
        {
        }
    }
}
