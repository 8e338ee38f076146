/*
 * Page model for a modal that edits a client node. The GET loads the node by its bound Id and maps
 * it into the edit view model. The POST maps the posted view model to an update DTO and sends it
 * with that Id.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode
{
    public class EditModalModel: PersonnelMonitoringPageModel
    {
        private readonly IPersonnelMonitoringClientNodeAppService _service;

        [HiddenInput]
        [BindProperty(SupportsGet =true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditPersonnelMonitoringClientNodeViewModel ViewModel { get; set; }

        public EditModalModel(IPersonnelMonitoringClientNodeAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            PersonnelMonitoringClientNodeDto? node = await _service.GetAsync(Id).ConfigureAwait(false);
            // The read-only client, area and area-item names get their values only from this
            // mapping, which AutoMapper fills by matching member names on the node DTO.
            ViewModel = ObjectMapper.Map<PersonnelMonitoringClientNodeDto, EditPersonnelMonitoringClientNodeViewModel>(node);
        }
        public virtual async Task<IActionResult> OnPostAsync()
        {
            // The node is identified only by the bound Id, because the edit view model holds names
            // but no Ids.
            var dto = ObjectMapper.Map<EditPersonnelMonitoringClientNodeViewModel, UpdatePersonnelMonitoringClientNodeDto>(ViewModel);
            await _service.UpdateAsync(Id, dto).ConfigureAwait(false);

            return NoContent();
        }
    }
}
