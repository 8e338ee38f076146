/*
 * Contract for area items: get by Guid id, list all, create and update. Listing takes no area
 * filter, and no delete operation is offered.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public interface IPersonnelMonitoringAreaItemAppService
    {
        Task<PersonnelMonitoringAreaItemDto> GetAsync(Guid id);

        Task<ListResultDto<PersonnelMonitoringAreaItemDto>> GetAllListAsync();

        Task<PersonnelMonitoringAreaItemDto> CreateAsync(CreatePersonnelMonitoringAreaItemDto input);

        Task<PersonnelMonitoringAreaItemDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringAreaItemDto input);
    }
}
