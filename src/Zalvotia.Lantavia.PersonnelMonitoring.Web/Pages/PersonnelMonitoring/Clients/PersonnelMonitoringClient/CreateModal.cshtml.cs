/*
 * Page model for a modal that creates a client. The posted form binds into the view model, which
 * is mapped to a create DTO through this module's object mapper and passed to the client
 * application service.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;


namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient
{
    public class CreateModalModel: PersonnelMonitoringPageModel
    {
        private readonly IPersonnelMonitoringClientAppService _service;


        [BindProperty]
        public Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient.ViewModels.CreatePersonnelMonitoringClientViewModel ViewModel { get; set; }

        public CreateModalModel(IPersonnelMonitoringClientAppService service)
        {
            _service = service;
        }
        /// <summary>
        /// The handler answers with 204 No Content and renders no page. An exception thrown by
        /// CreateAsync is not caught here and leaves the handler.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<ViewModels.CreatePersonnelMonitoringClientViewModel, CreatePersonnelMonitoringClientDto>(ViewModel);
            await _service.CreateAsync(dto).ConfigureAwait(false);

            return NoContent();
        }

    }
}
