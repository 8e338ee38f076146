/*
 * Edit input for a client node: only Code, Name and Remark can change.
 */
namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos
{
    public class UpdatePersonnelMonitoringClientNodeDto
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
