/*
 * Edit input for an area item; it has no AreaId, so an item cannot move to another area.
 */
namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class UpdatePersonnelMonitoringAreaItemDto
    {
        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
