/*
 * Form model for editing a client node. The client, area and area-item names are shown read-only,
 * while Code, Name and Remark stay editable. It holds no Ids, so the edit page identifies the node
 * by its separately bound Id.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode.ViewModels
{
    public class EditPersonnelMonitoringClientNodeViewModel
    {
        
        /// <summary>
        /// The three read-only fields use the Id label keys even though they hold names.
        /// </summary>
        [ReadOnlyInput(true)]
        [Display(Name = "PersonnelMonitoringClientNodeClientId")]
        public string ClientName { get; set; }


        [ReadOnlyInput(true)]
        [Display(Name = "PersonnelMonitoringClientNodeAreaId")]
        public string AreaName { get; set; }

        [ReadOnlyInput(true)]
        [Display(Name = "PersonnelMonitoringClientNodeAreaItemId")]
        public string AreaItemName { get; set; }

        [Display(Name = "PersonnelMonitoringClientNodeCode")]
        public string? Code { get; set; }

        [Display(Name = "PersonnelMonitoringClientNodeName")]
        public string? Name { get; set; }

        [Display(Name = "PersonnelMonitoringClientNodeRemark")]
        public string? Remark { get; set; }

    }
}
