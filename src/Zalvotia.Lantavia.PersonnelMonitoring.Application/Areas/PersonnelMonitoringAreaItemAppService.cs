using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public class PersonnelMonitoringAreaItemAppService : IPersonnelMonitoringAreaItemAppService, ITransientDependency
    {
        private readonly PersonnelMonitoringDbContext _dbContext;

        public PersonnelMonitoringAreaItemAppService(PersonnelMonitoringDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// AreaName is read from the item's area.
        /// </summary>
        private IQueryable<PersonnelMonitoringAreaItemDto> Query()
        {
            return from item in _dbContext.AreaItems
                   join area in _dbContext.Areas on item.AreaId equals area.Id
                   select new PersonnelMonitoringAreaItemDto { Id = item.Id, AreaId = item.AreaId, AreaName = area.Name, Name = item.Name, Remark = item.Remark };
        }

        /// <summary>
        /// Fails when no area item has the id.
        /// </summary>
        public async Task<PersonnelMonitoringAreaItemDto> GetAsync(Guid id)
        {
            return await Query().SingleAsync(item => item.Id == id).ConfigureAwait(false);
        }

        public async Task<ListResultDto<PersonnelMonitoringAreaItemDto>> GetAllListAsync()
        {
            return new ListResultDto<PersonnelMonitoringAreaItemDto>(await Query().ToListAsync().ConfigureAwait(false));
        }

        public async Task<PersonnelMonitoringAreaItemDto> CreateAsync(CreatePersonnelMonitoringAreaItemDto input)
        {
            var item = new PersonnelMonitoringAreaItem { Id = Guid.NewGuid(), AreaId = input.AreaId, Name = input.Name, Remark = input.Remark };
            _dbContext.AreaItems.Add(item);
            await _dbContext.SaveChangesAsync().ConfigureAwait(false);
            return await GetAsync(item.Id).ConfigureAwait(false);
        }

        public async Task<PersonnelMonitoringAreaItemDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringAreaItemDto input)
        {
            var item = await _dbContext.AreaItems.SingleAsync(item => item.Id == id).ConfigureAwait(false);
            item.Name = input.Name;
            item.Remark = input.Remark;
            await _dbContext.SaveChangesAsync().ConfigureAwait(false);
            return await GetAsync(id).ConfigureAwait(false);
        }
    }
}
