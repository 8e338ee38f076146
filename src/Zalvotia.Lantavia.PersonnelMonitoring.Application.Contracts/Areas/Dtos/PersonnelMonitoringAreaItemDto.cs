using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class PersonnelMonitoringAreaItemDto
    {
        public Guid Id { get; set; }

        public Guid AreaId { get; set; }

        public string AreaName { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
