/*
 * Backs a modal that edits one area item. Id is bound on both GET and POST. The GET handler loads
 * the item and maps it into the view model. The POST handler maps the posted view model to an
 * update DTO and sends it with Id to the item service, answering 204.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.PersonnelMonitoringAreaItem.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.PersonnelMonitoringAreaItem
{
    public class EditModalModel : PersonnelMonitoringPageModel
    {
        /// <summary>
        /// Rendered as a hidden field so the id used on GET is posted back and reaches UpdateAsync.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditPersonnelMonitoringAreaItemViewModel ViewModel { get; set; }

        private readonly IPersonnelMonitoringAreaItemAppService _service;

        public EditModalModel(IPersonnelMonitoringAreaItemAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id).ConfigureAwait(false);
            ViewModel = ObjectMapper.Map<PersonnelMonitoringAreaItemDto, EditPersonnelMonitoringAreaItemViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<EditPersonnelMonitoringAreaItemViewModel, UpdatePersonnelMonitoringAreaItemDto>(ViewModel);
            await _service.UpdateAsync(Id, dto).ConfigureAwait(false);
            
            return NoContent();
        }
    } 
}
