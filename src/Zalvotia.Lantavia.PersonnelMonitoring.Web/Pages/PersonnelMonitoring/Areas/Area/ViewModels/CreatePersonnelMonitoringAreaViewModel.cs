/*
 * Holds the form model for creating an area, with a name and remark labeled through their Display
 * attribute names.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.Area.ViewModels
{
    public class CreatePersonnelMonitoringAreaViewModel
    {
        [Display(Name = "PersonnelMonitoringAreaName")]
        public string Name { get; set; }

        [Display(Name = "PersonnelMonitoringAreaRemark")]
        public string Remark { get; set; }
    }
}
