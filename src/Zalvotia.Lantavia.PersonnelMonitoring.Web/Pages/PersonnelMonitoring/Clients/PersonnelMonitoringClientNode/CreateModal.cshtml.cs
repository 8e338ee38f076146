/*
 * Page model for a modal that creates a node under a given client. The GET fills a new view model
 * with the client's Id and name and builds the area-item dropdown from all area items. The POST
 * looks up the chosen area item to derive its area Id, then maps the view model and creates the
 * node. AreaItemList is not bound, so only the GET fills it.
 */
using Zalvotia.Lantavia.PersonnelMonitoring.Areas;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode
{
    public class CreateModalModel: PersonnelMonitoringPageModel
    {
        private readonly IPersonnelMonitoringClientNodeAppService _service;
        private readonly IPersonnelMonitoringClientAppService _clientService;
        private readonly IPersonnelMonitoringAreaItemAppService _areaItemService;

        /// <summary>
        /// This is the dropdown source that the SelectItems attribute on AreaItemId names as
        /// "AreaItemList", so renaming this property breaks that link.
        /// </summary>
        public List<SelectListItem> AreaItemList { get; set; }

        [BindProperty]
        public CreatePersonnelMonitoringClientNodeViewModel ViewModel { get; set; }


        public CreateModalModel(IPersonnelMonitoringClientNodeAppService service, IPersonnelMonitoringClientAppService clientService, IPersonnelMonitoringAreaItemAppService areaItemService)
        {
            _service = service;
            _clientService = clientService;
            _areaItemService = areaItemService;
        }
        /// <summary>
        /// The clientId comes from the request. The client lookup is needed only to show its name
        /// read-only, while the Id itself goes into a hidden field.
        /// </summary>
        public virtual async Task OnGetAsync(Guid clientId)
        {
            ViewModel = new CreatePersonnelMonitoringClientNodeViewModel();
            ViewModel.ClientId = clientId;
            PersonnelMonitoringClientDto  client = await _clientService.GetAsync(clientId).ConfigureAwait(false);
            ViewModel.ClientName = client.Name;
            ListResultDto<PersonnelMonitoringAreaItemDto> areaItems = await _areaItemService.GetAllListAsync().ConfigureAwait(false);
            // Each option is labelled with the area name and the item name joined by a dash, for
            // example "North - Gate 1", and uses the item Id as its value.
            AreaItemList = areaItems.Items.Select(item => new SelectListItem(item.AreaName + " - " + item.Name, item.Id.ToString())).ToList();
        }
        public virtual async Task<IActionResult> OnPostAsync()
        {
            // AreaId is not picked by the user. It is taken from the selected area item here and
            // overwrites whatever the hidden field posted, so this step must come before the
            // mapping.
            PersonnelMonitoringAreaItemDto areaItem = await _areaItemService.GetAsync(ViewModel.AreaItemId).ConfigureAwait(false);
            ViewModel.AreaId = areaItem.AreaId;
            var dto = ObjectMapper.Map<CreatePersonnelMonitoringClientNodeViewModel, CreatePersonnelMonitoringClientNodeDto>(ViewModel);
            await _service.CreateAsync(dto).ConfigureAwait(false);

            return NoContent();
        }

    }
}
