/*
 * An area as returned to callers, with its Guid Id taken from EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Areas.Dtos
{
    public class PersonnelMonitoringAreaDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Remark { get; set; }
    }
}
