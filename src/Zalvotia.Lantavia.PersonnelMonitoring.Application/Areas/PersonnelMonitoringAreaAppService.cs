/*
 * Serves areas through PersonnelMonitoringCrudAppService by supplying a projection query and the
 * two mappings from input DTOs to the entity.
 */
using System.Linq;
using Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public class PersonnelMonitoringAreaAppService
        : PersonnelMonitoringCrudAppService<PersonnelMonitoringArea, PersonnelMonitoringAreaDto, CreatePersonnelMonitoringAreaDto, UpdatePersonnelMonitoringAreaDto>,
        IPersonnelMonitoringAreaAppService
    {
        public PersonnelMonitoringAreaAppService(PersonnelMonitoringDbContext dbContext)
            : base(dbContext)
        {
        }

        /// <summary>
        /// Projects straight to the DTO, so EF Core selects only these columns; it applies no
        /// filter and no order.
        /// </summary>
        protected internal override IQueryable<PersonnelMonitoringAreaDto> Query()
        {
            return DbContext.Areas.Select(area => new PersonnelMonitoringAreaDto { Id = area.Id, Name = area.Name, Remark = area.Remark });
        }

        protected override PersonnelMonitoringArea MapToEntity(CreatePersonnelMonitoringAreaDto input)
        {
            // Id is left empty here, and EF Core fills it with a new Guid when the entity is
            // added.
            return new PersonnelMonitoringArea { Name = input.Name, Remark = input.Remark };
        }

        /// <summary>
        /// Overwrites both fields, so a null Remark in the input clears the stored remark.
        /// </summary>
        protected override void MapToEntity(UpdatePersonnelMonitoringAreaDto input, PersonnelMonitoringArea area)
        {
            area.Name = input.Name;
            area.Remark = input.Remark;
        }
    }
}
