/*
 * Contract for areas: get one by Guid id, list all, create and update. GetAllListAsync takes no
 * arguments, so it offers no paging or filtering. There is no delete operation.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public interface IPersonnelMonitoringAreaAppService
    {
        Task<PersonnelMonitoringAreaDto> GetAsync(Guid id);

        Task<ListResultDto<PersonnelMonitoringAreaDto>> GetAllListAsync();

        Task<PersonnelMonitoringAreaDto> CreateAsync(CreatePersonnelMonitoringAreaDto input);

        Task<PersonnelMonitoringAreaDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringAreaDto input);
    }
}
