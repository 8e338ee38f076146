using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public class PersonnelMonitoringAreaAppService : IPersonnelMonitoringAreaAppService, ITransientDependency
    {
        private readonly PersonnelMonitoringDbContext _dbContext;

        public PersonnelMonitoringAreaAppService(PersonnelMonitoringDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        private IQueryable<PersonnelMonitoringAreaDto> Query()
        {
            return _dbContext.Areas.Select(area => new PersonnelMonitoringAreaDto { Id = area.Id, Name = area.Name, Remark = area.Remark });
        }

        /// <summary>
        /// Fails when no area has the id.
        /// </summary>
        public async Task<PersonnelMonitoringAreaDto> GetAsync(Guid id)
        {
            return await Query().SingleAsync(area => area.Id == id).ConfigureAwait(false);
        }

        public async Task<ListResultDto<PersonnelMonitoringAreaDto>> GetAllListAsync()
        {
            return new ListResultDto<PersonnelMonitoringAreaDto>(await Query().ToListAsync().ConfigureAwait(false));
        }

        public async Task<PersonnelMonitoringAreaDto> CreateAsync(CreatePersonnelMonitoringAreaDto input)
        {
            var area = new PersonnelMonitoringArea { Id = Guid.NewGuid(), Name = input.Name, Remark = input.Remark };
            _dbContext.Areas.Add(area);
            await _dbContext.SaveChangesAsync().ConfigureAwait(false);
            return await GetAsync(area.Id).ConfigureAwait(false);
        }

        public async Task<PersonnelMonitoringAreaDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringAreaDto input)
        {
            var area = await _dbContext.Areas.SingleAsync(area => area.Id == id).ConfigureAwait(false);
            area.Name = input.Name;
            area.Remark = input.Remark;
            await _dbContext.SaveChangesAsync().ConfigureAwait(false);
            return await GetAsync(id).ConfigureAwait(false);
        }
    }
}
