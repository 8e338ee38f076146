/*
 * Contract for clients: get by Guid id, list all, create and update. Each write returns a
 * PersonnelMonitoringClientDto, and no paging or delete is offered.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients
{
    public interface IPersonnelMonitoringClientAppService
    {
        Task<PersonnelMonitoringClientDto> GetAsync(Guid id);

        Task<ListResultDto<PersonnelMonitoringClientDto>> GetAllListAsync();

        Task<PersonnelMonitoringClientDto> CreateAsync(CreatePersonnelMonitoringClientDto input);

        Task<PersonnelMonitoringClientDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringClientDto input);
    }
}
