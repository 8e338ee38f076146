/*
 * Page model for the client list page; its GET handler completes at once, so this model loads no
 * data for the page.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;


namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient
{
    public class IndexModel : PersonnelMonitoringPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
