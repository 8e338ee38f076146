/*
 * Loads the area whose items this page shows, using AreaId bound from the GET request.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.PersonnelMonitoringAreaItem
{
    public class IndexModel : PersonnelMonitoringPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid AreaId { get; set; }
        
        /// <summary>
        /// A public field rather than a bound property, so only OnGetAsync fills it and it stays
        /// null until that handler runs.
        /// </summary>
        public PersonnelMonitoringAreaDto AreaDto;
        
        private readonly IPersonnelMonitoringAreaAppService _areaService;

        public IndexModel(IPersonnelMonitoringAreaAppService areaService)
        {
            _areaService = areaService;
        }

        public virtual async Task OnGetAsync()
        {
            AreaDto = await _areaService.GetAsync(AreaId).ConfigureAwait(false);
        }
    } 
}
