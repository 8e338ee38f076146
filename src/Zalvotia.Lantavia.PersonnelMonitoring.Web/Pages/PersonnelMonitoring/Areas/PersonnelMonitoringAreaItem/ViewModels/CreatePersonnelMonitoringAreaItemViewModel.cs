/*
 * Extends the edit view model with the owning area's id, posted from a hidden field so the new
 * item is tied to that area.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Pages.PersonnelMonitoring.Areas.PersonnelMonitoringAreaItem.ViewModels
{
    public class CreatePersonnelMonitoringAreaItemViewModel : EditPersonnelMonitoringAreaItemViewModel
    {
        [HiddenInput]
        [Display(Name = "PersonnelMonitoringAreaItemAreaId")]
        public Guid AreaId { get; set; }
    }
}
