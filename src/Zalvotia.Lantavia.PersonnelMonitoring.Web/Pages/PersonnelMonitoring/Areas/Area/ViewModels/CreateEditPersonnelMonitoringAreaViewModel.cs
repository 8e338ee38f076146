/*
 * Holds a form model with an area name and remark, and the Display attribute names serve as the
 * field labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area.ViewModels
{
    public class CreateEditPersonnelMonitoringAreaViewModel
    {
        [Display(Name = "PersonnelMonitoringAreaName")]
        public string Name { get; set; }

        [Display(Name = "PersonnelMonitoringAreaRemark")]
        public string Remark { get; set; }
    }
}
