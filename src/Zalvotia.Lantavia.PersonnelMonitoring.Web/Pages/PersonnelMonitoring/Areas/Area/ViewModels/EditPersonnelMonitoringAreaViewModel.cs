/*
 * Holds the form model for editing an area, carrying the name and remark mapped to and from area
 * DTOs.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area.ViewModels
{
    public class EditPersonnelMonitoringAreaViewModel
    {
        [Display(Name = "PersonnelMonitoringAreaName")]
        public string Name { get; set; }

        [Display(Name = "PersonnelMonitoringAreaRemark")]
        public string Remark { get; set; }
    }
}
