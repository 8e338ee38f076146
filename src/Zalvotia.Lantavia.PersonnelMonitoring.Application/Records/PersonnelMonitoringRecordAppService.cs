/*
 * Stores reports of a person seen at a client node and lists them with the node's client, area and
 * item names. Reads build on PersonnelMonitoringClientNodeAppService.Query, so a record appears
 * only while its node and that node's client, area and item all exist. CreateAsync checks the node
 * and saves the record using the server clock. It then reads the record back through the same
 * joined query so the returned DTO carries the names.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients;
using Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records
{
    public class PersonnelMonitoringRecordAppService : IPersonnelMonitoringRecordAppService, ITransientDependency
    {
        private readonly PersonnelMonitoringDbContext _dbContext;
        /// <summary>
        /// Supplies both the query joined below and the node check in CreateAsync.
        /// </summary>
        private readonly PersonnelMonitoringClientNodeAppService _clientNodeAppService;

        public PersonnelMonitoringRecordAppService(PersonnelMonitoringDbContext dbContext, PersonnelMonitoringClientNodeAppService clientNodeAppService)
        {
            _dbContext = dbContext;
            _clientNodeAppService = clientNodeAppService;
        }

        /// <summary>
        /// This is an inner join, so a record whose ClientNodeId matches no complete node row is
        /// left out. EF Core can translate the join only when both sides use the same DbContext
        /// instance. The scoped context from AddDbContext gives both services one instance within a
        /// single resolution scope.
        /// </summary>
        private IQueryable<PersonnelMonitoringRecordDto> Query()
        {
            return from record in _dbContext.Records
                   join node in _clientNodeAppService.Query() on record.ClientNodeId equals node.Id
                   select new PersonnelMonitoringRecordDto
                   {
                       Id = record.Id,
                       ClientNodeId = record.ClientNodeId,
                       ClientNodeName = node.Name,
                       ClientName = node.ClientName,
                       AreaName = node.AreaName,
                       AreaItemName = node.AreaItemName,
                       PersonnelName = record.PersonnelName,
                       CreationTime = record.CreationTime
                   };
        }

        public async Task<ListResultDto<PersonnelMonitoringRecordDto>> GetAllListAsync()
        {
            // Returns every record with the newest CreationTime first and no paging, so the result
            // grows with the table.
            return new ListResultDto<PersonnelMonitoringRecordDto>(await Query().OrderByDescending(record => record.CreationTime).ToListAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Reads the node first, so a report from an unknown node fails and stores nothing.
        /// </summary>
        public async Task<PersonnelMonitoringRecordDto> CreateAsync(CreatePersonnelMonitoringRecordDto input)
        {
            await _clientNodeAppService.GetAsync(input.ClientNodeId).ConfigureAwait(false);
            // Id is left empty for EF Core to fill on Add. CreationTime is DateTime.Now, the
            // server's local time, and the caller cannot set it.
            var record = new PersonnelMonitoringRecord { ClientNodeId = input.ClientNodeId, PersonnelName = input.PersonnelName, CreationTime = DateTime.Now };
            _dbContext.Records.Add(record);
            // Must save before the read below, because Query goes to the database and would not
            // see a record that is only tracked.
            await _dbContext.SaveChangesAsync().ConfigureAwait(false);
            // SingleAsync throws when the joined query finds no row for the new Id, for example
            // when the node's client, area or item row is absent. In that case the record has
            // already been saved.
            return await Query().SingleAsync(dto => dto.Id == record.Id).ConfigureAwait(false);
        }
    }
}
