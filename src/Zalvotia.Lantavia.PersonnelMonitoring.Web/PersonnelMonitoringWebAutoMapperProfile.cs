/*
 * AutoMapper profile holding the web layer's maps, which the module registers from this assembly
 * with validation turned on. Each of the four entities has a map from its DTO to an edit view
 * model, used to fill edit forms. Each also has maps from its create and edit view models to DTOs,
 * used when create and update forms are posted.
 */
using AutoMapper;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area.ViewModels;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.PersonnelMonitoringAreaItem.ViewModels;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient.ViewModels;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode.ViewModels;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web
{
    public class PersonnelMonitoringWebAutoMapperProfile : Profile
    {
        public PersonnelMonitoringWebAutoMapperProfile()
        {
            //Define your object mappings here, for the Web project

            CreateMap<PersonnelMonitoringAreaDto, CreateEditPersonnelMonitoringAreaViewModel>();
            CreateMap<PersonnelMonitoringAreaDto, EditPersonnelMonitoringAreaViewModel>();
            CreateMap<CreatePersonnelMonitoringAreaViewModel, CreatePersonnelMonitoringAreaDto>();
            CreateMap<EditPersonnelMonitoringAreaViewModel, UpdatePersonnelMonitoringAreaDto>();

            CreateMap<PersonnelMonitoringAreaItemDto, EditPersonnelMonitoringAreaItemViewModel>();
            CreateMap<CreatePersonnelMonitoringAreaItemViewModel, CreatePersonnelMonitoringAreaItemDto>();
            CreateMap<EditPersonnelMonitoringAreaItemViewModel, UpdatePersonnelMonitoringAreaItemDto>();

            // Because the module validates maps, every destination member must match a source
            // member or be configured, or application start fails. For example, adding an Id to
            // EditPersonnelMonitoringClientViewModel requires a matching member on
            // PersonnelMonitoringClientDto.
            CreateMap<PersonnelMonitoringClientDto, EditPersonnelMonitoringClientViewModel>();
            CreateMap<CreatePersonnelMonitoringClientViewModel, CreatePersonnelMonitoringClientDto>();
            CreateMap<EditPersonnelMonitoringClientViewModel, UpdatePersonnelMonitoringClientDto>();

            CreateMap<PersonnelMonitoringClientNodeDto, EditPersonnelMonitoringClientNodeViewModel>();
            // Source members with no counterpart in the create DTO, such as ClientName, are simply
            // dropped. Validation checks destination members only.
            CreateMap<CreatePersonnelMonitoringClientNodeViewModel, CreatePersonnelMonitoringClientNodeDto>();
            CreateMap<EditPersonnelMonitoringClientNodeViewModel, UpdatePersonnelMonitoringClientNodeDto>();
        }
    }

}
