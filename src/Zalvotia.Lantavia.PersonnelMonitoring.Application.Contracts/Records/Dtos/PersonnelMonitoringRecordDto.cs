/*
 * A record as listed. It holds the node, client, area and item names joined in by
 * PersonnelMonitoringRecordAppService.Query. CreationTime is the server's local time when the
 * record was created.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos
{
    public class PersonnelMonitoringRecordDto : EntityDto<Guid>
    {
        public Guid ClientNodeId { get; set; }

        public string ClientNodeName { get; set; }

        public string ClientName { get; set; }

        public string AreaName { get; set; }

        public string AreaItemName { get; set; }

        public string PersonnelName { get; set; }

        public DateTime CreationTime { get; set; }
    }
}
