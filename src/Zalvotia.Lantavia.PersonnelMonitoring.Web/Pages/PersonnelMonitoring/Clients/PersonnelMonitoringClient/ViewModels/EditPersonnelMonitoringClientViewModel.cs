/*
 * Form model for editing a client, with the same three nullable fields as the create model. It
 * carries no Id, which the edit page binds separately.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClient.ViewModels
{
    public class EditPersonnelMonitoringClientViewModel
    {
        
        [Display(Name = "PersonnelMonitoringClientName")]
        public string? Name { get; set; }

        [Display(Name = "PersonnelMonitoringClientCode")]
        public string? Code { get; set; }

        [Display(Name = "PersonnelMonitoringClientRemark")]
        public string? Remark { get; set; }

    }
}
