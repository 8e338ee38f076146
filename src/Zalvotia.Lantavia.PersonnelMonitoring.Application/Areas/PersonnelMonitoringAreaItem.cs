/*
 * An area item row. AreaId refers to an area by value only, with no navigation property.
 */
using System;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas
{
    public class PersonnelMonitoringAreaItem
    {
        public Guid Id { get; set; }

        public Guid AreaId { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
