/*
 * A client as returned, with its Guid Id from EntityDto along with name, code and remark.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos
{
    public class PersonnelMonitoringClientDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }
}
