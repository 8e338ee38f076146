/*
 * Page model for the list of nodes that belong to one client. ClientId binds from the GET request,
 * and the handler loads that client so the page can show it.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode
{
    public class IndexModel: PersonnelMonitoringPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet =true)]
        public Guid ClientId { get; set; }

        /// <summary>
        /// This is a public field, not a property, and only OnGetAsync sets it. It stays null until
        /// the GET handler has run.
        /// </summary>
        public PersonnelMonitoringClientDto ClientDto;

        public IPersonnelMonitoringClientAppService _clientService { get; set; }

        public IndexModel(IPersonnelMonitoringClientAppService clientService)
        {
            _clientService = clientService;
        }
        public async virtual Task OnGetAsync()
        {
            ClientDto = await _clientService.GetAsync(ClientId).ConfigureAwait(false);
        }

    }
}
