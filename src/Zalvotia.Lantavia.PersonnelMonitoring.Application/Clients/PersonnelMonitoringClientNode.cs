/*
 * A client node row holding ClientId, AreaId and AreaItemId as plain Guids. They are set only at
 * creation, because the update mapping never touches them.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients
{
    public class PersonnelMonitoringClientNode
    {
        public Guid Id { get; set; }

        public Guid ClientId { get; set; }

        public Guid AreaId { get; set; }

        public Guid AreaItemId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
