/*
 * Handles the post of a modal that creates an area: the bound view model is mapped to a create
 * DTO, passed to the area application service, and the request ends with an empty 204 response.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area
{
    public class CreateModalModel : PersonnelMonitoringPageModel
    {
        /// <summary>
        /// Bound only on POST, since SupportsGet is not set, so it is filled from the posted form
        /// fields.
        /// </summary>
        [BindProperty]
        public CreatePersonnelMonitoringAreaViewModel ViewModel { get; set; }

        private readonly IPersonnelMonitoringAreaAppService _service;

        public CreateModalModel(IPersonnelMonitoringAreaAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreatePersonnelMonitoringAreaViewModel, CreatePersonnelMonitoringAreaDto>(ViewModel);
            await _service.CreateAsync(dto).ConfigureAwait(false);
            
            return NoContent();
        }
    } 
}
