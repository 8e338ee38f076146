/*
 * Form model for creating a client, with nullable Name, Code and Remark strings. The Display names
 * serve as localization keys for the field labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient.ViewModels
{
    public class CreatePersonnelMonitoringClientViewModel
    {
        [Display(Name = "PersonnelMonitoringClientName")]
        public string? Name { get; set; }

        [Display(Name = "PersonnelMonitoringClientCode")]
        public string? Code { get; set; }

        [Display(Name = "PersonnelMonitoringClientRemark")]
        public string? Remark { get; set; }

    }
}
