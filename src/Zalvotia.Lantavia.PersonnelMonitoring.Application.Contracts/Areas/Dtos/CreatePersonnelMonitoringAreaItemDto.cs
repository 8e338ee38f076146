/*
 * Input for creating an area item; AreaId chooses the area the item belongs to.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class CreatePersonnelMonitoringAreaItemDto
    {
        public Guid AreaId { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
