using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Lantavia.PersonnelMonitoring
{
    /// <summary>
    /// Get, list, create and update of one entity, each read back through Query.
    /// </summary>
    public abstract class PersonnelMonitoringCrudAppService<TEntity, TEntityDto, TCreateDto, TUpdateDto> : ITransientDependency
        where TEntity : class
        where TEntityDto : EntityDto<Guid>
    {
        protected PersonnelMonitoringDbContext DbContext { get; }

        protected PersonnelMonitoringCrudAppService(PersonnelMonitoringDbContext dbContext)
        {
            DbContext = dbContext;
        }

        /// <summary>
        /// The DTOs, with the names they show read from the rows they name.
        /// </summary>
        protected internal abstract IQueryable<TEntityDto> Query();

        protected abstract TEntity MapToEntity(TCreateDto input);

        protected abstract void MapToEntity(TUpdateDto input, TEntity entity);

        /// <summary>
        /// Fails when no row has the id.
        /// </summary>
        public async Task<TEntityDto> GetAsync(Guid id)
        {
            return await Query().SingleAsync(dto => dto.Id == id).ConfigureAwait(false);
        }

        public async Task<ListResultDto<TEntityDto>> GetAllListAsync()
        {
            return new ListResultDto<TEntityDto>(await Query().ToListAsync().ConfigureAwait(false));
        }

        public async Task<TEntityDto> CreateAsync(TCreateDto input)
        {
            // EF Core makes the Guid key when the entity is added.
            var entry = DbContext.Add(MapToEntity(input));
            await DbContext.SaveChangesAsync().ConfigureAwait(false);
            return await GetAsync(entry.Property<Guid>("Id").CurrentValue).ConfigureAwait(false);
        }

        public async Task<TEntityDto> UpdateAsync(Guid id, TUpdateDto input)
        {
            var entity = await DbContext.Set<TEntity>().SingleAsync(entity => EF.Property<Guid>(entity, "Id") == id).ConfigureAwait(false);
            MapToEntity(input, entity);
            await DbContext.SaveChangesAsync().ConfigureAwait(false);
            return await GetAsync(id).ConfigureAwait(false);
        }
    }
}
