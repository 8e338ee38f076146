/*
 * Input for creating an area: a name and a remark, with no id.
 */
namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class CreatePersonnelMonitoringAreaDto
    {
        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
