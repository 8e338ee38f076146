/*
 * A client row in PersonnelMonitoringDbContext.Clients, keyed by Id; Name, Code and Remark are
 * free text.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients
{
    public class PersonnelMonitoringClient
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }
}
