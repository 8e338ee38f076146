using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class PersonnelMonitoringAreaDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
