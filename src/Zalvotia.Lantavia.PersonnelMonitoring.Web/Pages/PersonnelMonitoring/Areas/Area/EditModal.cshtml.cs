/*
 * Backs the modal that edits an area. On GET it loads the area by Id and maps the DTO into the
 * edit view model. On POST it maps the bound view model to an update DTO and saves it under the
 * same Id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area.ViewModels;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area
{
    public class EditModalModel : PersonnelMonitoringPageModel
    {
        /// <summary>
        /// SupportsGet lets Id bind from the GET request, and the hidden input sends it back on
        /// post, so the update targets the record that was loaded.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditPersonnelMonitoringAreaViewModel ViewModel { get; set; }

        private readonly IPersonnelMonitoringAreaAppService _service;

        public EditModalModel(IPersonnelMonitoringAreaAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var personnelMonitoringAreaDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<PersonnelMonitoringAreaDto, EditPersonnelMonitoringAreaViewModel>(personnelMonitoringAreaDto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<EditPersonnelMonitoringAreaViewModel, UpdatePersonnelMonitoringAreaDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            // A 204 response with no body signals success to the caller of the modal.
            return NoContent();
        }
    }
}
