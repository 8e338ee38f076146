/*
 * A record row. ClientNodeId links to a node by value, and the record service sets CreationTime.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records
{
    public class PersonnelMonitoringRecord
    {
        public Guid Id { get; set; }

        public Guid ClientNodeId { get; set; }

        public string PersonnelName { get; set; }

        public DateTime CreationTime { get; set; }
    }
}
