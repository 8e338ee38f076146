/*
 * Report input: the reporting node and the person's name. The record service sets the time.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos
{
    public class CreatePersonnelMonitoringRecordDto
    {
        public Guid ClientNodeId { get; set; }

        public string PersonnelName { get; set; }
    }
}
