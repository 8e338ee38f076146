/*
 * Backs a modal that adds an item under an existing area. The GET handler builds a fresh view
 * model carrying the area id and the area's name read from the area service. The POST handler maps
 * the posted view model to a create DTO, saves it through the item service and answers 204 with no
 * body.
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
    public class CreateModalModel : PersonnelMonitoringPageModel
    {
        [BindProperty]
        public CreatePersonnelMonitoringAreaItemViewModel ViewModel { get; set; }

        private readonly IPersonnelMonitoringAreaItemAppService _service;
        private readonly IPersonnelMonitoringAreaAppService _areaService;

        public CreateModalModel(IPersonnelMonitoringAreaItemAppService service, IPersonnelMonitoringAreaAppService areaService)
        {
            _service = service;
            _areaService = areaService;
        }

        /// <summary>
        /// AreaId comes from the request; the area lookup supplies the name shown read-only in the
        /// form.
        /// </summary>
        public virtual async Task OnGetAsync(Guid areaId)
        {
            ViewModel = new CreatePersonnelMonitoringAreaItemViewModel();
            ViewModel.AreaId = areaId;
            var dto = await _areaService.GetAsync(areaId).ConfigureAwait(false);
            ViewModel.AreaName = dto.Name;
        }

        /// <summary>
        /// AreaId comes back through the hidden input written on GET, so a post without it binds an
        /// empty Guid.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreatePersonnelMonitoringAreaItemViewModel, CreatePersonnelMonitoringAreaItemDto>(ViewModel);
            await _service.CreateAsync(dto).ConfigureAwait(false);
            
            return NoContent();
        }
    } 
}
