/*
 * Page model for a modal that edits an existing client. The GET loads the client by the bound Id
 * and maps it into the edit view model. The POST maps the submitted view model to an update DTO
 * and sends it with that same Id.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;


namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient
{
    public class EditModalModel: PersonnelMonitoringPageModel
    {
        private readonly IPersonnelMonitoringClientAppService _service;

        /// <summary>
        /// SupportsGet lets Id bind on the GET as well as the POST, and HiddenInput renders it into
        /// the form so the POST receives the same value back.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet =true)]
        public Guid Id { get; set; }

        [BindProperty]
        public Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient.ViewModels.EditPersonnelMonitoringClientViewModel ViewModel { get; set; }

        public EditModalModel(IPersonnelMonitoringClientAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            PersonnelMonitoringClientDto? client = await _service.GetAsync(Id).ConfigureAwait(false);
            ViewModel = ObjectMapper.Map<PersonnelMonitoringClientDto, ViewModels.EditPersonnelMonitoringClientViewModel>(client);
        }
        /// <summary>
        /// The record to update is identified only by the bound Id, because the edit view model
        /// carries no Id of its own.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.EditPersonnelMonitoringClientViewModel, UpdatePersonnelMonitoringClientDto>(ViewModel);
            await _service.UpdateAsync(Id, dto).ConfigureAwait(false);

            return NoContent();
        }
    }
}
