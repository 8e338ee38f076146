/*
 * Holds an area item's editable fields plus the area's name; AreaName is rendered read-only by the
 * form tag helper, while Name and Remark are ordinary inputs.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.PersonnelMonitoringAreaItem.ViewModels
{
    public class EditPersonnelMonitoringAreaItemViewModel
    {
        [ReadOnlyInput(true)]
        [Display(Name = "PersonnelMonitoringAreaItemAreaId")]
        public string AreaName { get; set; }
        [Display(Name = "PersonnelMonitoringAreaItemName")]
        public string Name { get; set; }
        [Display(Name = "PersonnelMonitoringAreaItemRemark")]
        public string Remark { get; set; }
    }
}
