using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos
{
    public class PersonnelMonitoringRecordDto
    {
        public Guid Id { get; set; }

        public Guid ClientNodeId { get; set; }

        public string ClientNodeName { get; set; }

        public string ClientName { get; set; }

        public string AreaName { get; set; }

        public string AreaItemName { get; set; }

        public string PersonnelName { get; set; }

        public DateTime CreationTime { get; set; }
    }
}
