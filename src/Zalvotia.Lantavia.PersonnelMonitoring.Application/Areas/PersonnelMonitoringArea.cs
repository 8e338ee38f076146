/*
 * An area row in PersonnelMonitoringDbContext.Areas; by EF Core convention, Id is its key.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public class PersonnelMonitoringArea
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
