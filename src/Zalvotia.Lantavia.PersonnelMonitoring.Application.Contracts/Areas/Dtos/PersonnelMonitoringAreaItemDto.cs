/*
 * An area item as returned, with AreaName taken from the joined area row alongside the stored
 * AreaId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class PersonnelMonitoringAreaItemDto : EntityDto<Guid>
    {
        public Guid AreaId { get; set; }

        public string AreaName { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
