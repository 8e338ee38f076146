/*
 * A client node as returned. It carries each linked Guid plus that row's name, and the names are
 * filled by the joins in PersonnelMonitoringClientNodeAppService.Query. Code, Name and Remark are
 * the node's own fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos
{
    public class PersonnelMonitoringClientNodeDto : EntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        public string ClientName { get; set; }

        public Guid AreaId { get; set; }

        public string AreaName { get; set; }

        public Guid AreaItemId { get; set; }

        public string AreaItemName { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
