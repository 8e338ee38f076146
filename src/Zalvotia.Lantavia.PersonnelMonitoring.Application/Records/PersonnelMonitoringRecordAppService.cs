using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records
{
    public class PersonnelMonitoringRecordAppService : IPersonnelMonitoringRecordAppService, ITransientDependency
    {
        private readonly PersonnelMonitoringDbContext _dbContext;

        public PersonnelMonitoringRecordAppService(PersonnelMonitoringDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        private IQueryable<PersonnelMonitoringRecordDto> Query()
        {
            return from record in _dbContext.Records
                   join node in _dbContext.ClientNodes on record.ClientNodeId equals node.Id
                   join client in _dbContext.Clients on node.ClientId equals client.Id
                   join area in _dbContext.Areas on node.AreaId equals area.Id
                   join item in _dbContext.AreaItems on node.AreaItemId equals item.Id
                   select new PersonnelMonitoringRecordDto
                   {
                       Id = record.Id,
                       ClientNodeId = record.ClientNodeId,
                       ClientNodeName = node.Name,
                       ClientName = client.Name,
                       AreaName = area.Name,
                       AreaItemName = item.Name,
                       PersonnelName = record.PersonnelName,
                       CreationTime = record.CreationTime
                   };
        }

        public async Task<ListResultDto<PersonnelMonitoringRecordDto>> GetAllListAsync()
        {
            return new ListResultDto<PersonnelMonitoringRecordDto>(await Query().OrderByDescending(record => record.CreationTime).ToListAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Reads the node first, so a report from an unknown node fails and stores nothing.
        /// </summary>
        public async Task<PersonnelMonitoringRecordDto> CreateAsync(CreatePersonnelMonitoringRecordDto input)
        {
            await _dbContext.ClientNodes.SingleAsync(node => node.Id == input.ClientNodeId).ConfigureAwait(false);
            var record = new PersonnelMonitoringRecord { ClientNodeId = input.ClientNodeId, PersonnelName = input.PersonnelName, CreationTime = DateTime.Now };
            _dbContext.Records.Add(record);
            await _dbContext.SaveChangesAsync().ConfigureAwait(false);
            return await Query().SingleAsync(dto => dto.Id == record.Id).ConfigureAwait(false);
        }
    }
}
