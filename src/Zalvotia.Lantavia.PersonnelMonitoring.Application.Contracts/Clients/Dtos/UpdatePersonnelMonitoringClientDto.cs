/*
 * Edit input for a client; all three fields replace the stored ones.
 */
namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos
{
    public class UpdatePersonnelMonitoringClientDto
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }
}
