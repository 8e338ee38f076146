/*
 * Serves clients through PersonnelMonitoringCrudAppService. It uses a plain projection of the
 * Clients table and mappings that copy Name, Code and Remark.
 */
using System.Linq;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients
{
    public class PersonnelMonitoringClientAppService
        : PersonnelMonitoringCrudAppService<PersonnelMonitoringClient, PersonnelMonitoringClientDto, CreatePersonnelMonitoringClientDto, UpdatePersonnelMonitoringClientDto>,
        IPersonnelMonitoringClientAppService
    {
        public PersonnelMonitoringClientAppService(PersonnelMonitoringDbContext dbContext)
            : base(dbContext)
        {
        }

        protected internal override IQueryable<PersonnelMonitoringClientDto> Query()
        {
            return DbContext.Clients.Select(client => new PersonnelMonitoringClientDto { Id = client.Id, Name = client.Name, Code = client.Code, Remark = client.Remark });
        }

        protected override PersonnelMonitoringClient MapToEntity(CreatePersonnelMonitoringClientDto input)
        {
            // Id is left empty, and EF Core fills it with a new Guid when the entity is added.
            return new PersonnelMonitoringClient { Name = input.Name, Code = input.Code, Remark = input.Remark };
        }

        /// <summary>
        /// Unlike node updates, all three fields are replaced, Code included; a null input value
        /// clears the field.
        /// </summary>
        protected override void MapToEntity(UpdatePersonnelMonitoringClientDto input, PersonnelMonitoringClient client)
        {
            client.Name = input.Name;
            client.Code = input.Code;
            client.Remark = input.Remark;
        }
    }
}
