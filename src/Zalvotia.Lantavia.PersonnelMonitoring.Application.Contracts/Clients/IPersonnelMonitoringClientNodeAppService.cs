/*
 * Contract for client nodes: get by id, list all, create and update. Listing takes no client
 * filter, and update input cannot change a node's client, area or item.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients
{
    public interface IPersonnelMonitoringClientNodeAppService
    {
        Task<PersonnelMonitoringClientNodeDto> GetAsync(Guid id);

        Task<ListResultDto<PersonnelMonitoringClientNodeDto>> GetAllListAsync();

        Task<PersonnelMonitoringClientNodeDto> CreateAsync(CreatePersonnelMonitoringClientNodeDto input);

        Task<PersonnelMonitoringClientNodeDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringClientNodeDto input);
    }
}
