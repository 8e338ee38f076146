/*
 * Form model for creating a client node. ClientId and AreaId travel as hidden fields, ClientName
 * is shown read-only, and AreaItemId is chosen from the page's AreaItemList dropdown.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Clients.PersonnelMonitoringClientNode.ViewModels
{
    public class CreatePersonnelMonitoringClientNodeViewModel
    {
        [HiddenInput]
        [Display(Name = "PersonnelMonitoringClientNodeClientId")]
        public Guid ClientId { get; set; }

        /// <summary>
        /// This uses the ClientId label key, so the read-only name appears under the client label.
        /// </summary>
        [ReadOnlyInput]
        [Display(Name = "PersonnelMonitoringClientNodeClientId")]
        public string ClientName { get; set; }

        /// <summary>
        /// This is posted back as a hidden field, but on POST the page replaces it with the area of
        /// the selected area item.
        /// </summary>
        [HiddenInput]
        [Display(Name = "PersonnelMonitoringClientNodeAreaId")]
        public Guid AreaId { get; set; }

        [SelectItems("AreaItemList")]
        [Display(Name = "PersonnelMonitoringClientNodeAreaItemId")]
        public Guid AreaItemId { get; set; }

        [Display(Name = "PersonnelMonitoringClientNodeCode")]
        public string? Code { get; set; }

        [Display(Name = "PersonnelMonitoringClientNodeName")]
        public string? Name { get; set; }

        [Display(Name = "PersonnelMonitoringClientNodeRemark")]
        public string? Remark { get; set; }

    }
}
