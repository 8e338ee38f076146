/*
 * Contract for records: list all, newest first in the implementation, and create one. It cannot
 * read a single record, update one or delete one.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records
{
    public interface IPersonnelMonitoringRecordAppService
    {
        Task<ListResultDto<PersonnelMonitoringRecordDto>> GetAllListAsync();

        Task<PersonnelMonitoringRecordDto> CreateAsync(CreatePersonnelMonitoringRecordDto input);
    }
}
