/*
 * Serves area items like the area service. Each item is listed with its area's name by joining the
 * Areas table.
 */
using System.Linq;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public class PersonnelMonitoringAreaItemAppService
        : PersonnelMonitoringCrudAppService<PersonnelMonitoringAreaItem, PersonnelMonitoringAreaItemDto, CreatePersonnelMonitoringAreaItemDto, UpdatePersonnelMonitoringAreaItemDto>,
        IPersonnelMonitoringAreaItemAppService
    {
        public PersonnelMonitoringAreaItemAppService(PersonnelMonitoringDbContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// This is an inner join, so an item whose AreaId matches no area is not returned at all;
        /// it drops out of lists instead of showing a blank area name.
        /// </summary>
        protected internal override IQueryable<PersonnelMonitoringAreaItemDto> Query()
        {
            return from item in DbContext.AreaItems
                   join area in DbContext.Areas on item.AreaId equals area.Id
                   select new PersonnelMonitoringAreaItemDto { Id = item.Id, AreaId = item.AreaId, AreaName = area.Name, Name = item.Name, Remark = item.Remark };
        }

        protected override PersonnelMonitoringAreaItem MapToEntity(CreatePersonnelMonitoringAreaItemDto input)
        {
            // AreaId is fixed at creation, because the update mapping below never changes it.
            return new PersonnelMonitoringAreaItem { AreaId = input.AreaId, Name = input.Name, Remark = input.Remark };
        }

        /// <summary>
        /// Only Name and Remark change, so the item stays in its original area; a null Remark
        /// clears the stored one.
        /// </summary>
        protected override void MapToEntity(UpdatePersonnelMonitoringAreaItemDto input, PersonnelMonitoringAreaItem item)
        {
            item.Name = input.Name;
            item.Remark = input.Remark;
        }
    }
}
