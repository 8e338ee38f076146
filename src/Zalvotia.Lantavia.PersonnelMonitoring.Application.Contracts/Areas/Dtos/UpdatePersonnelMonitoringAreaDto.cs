/*
 * Input for editing an area; both fields replace the stored values.
 */
namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class UpdatePersonnelMonitoringAreaDto
    {
        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
