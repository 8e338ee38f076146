/*
 * Serves client nodes and lists each node with its client, area and area item names from three
 * joins. Query is protected internal because PersonnelMonitoringRecordAppService joins on it to
 * name the node behind each record. A node's links are set once at creation and kept by every
 * update.
 */
using System.Linq;
using Zalvotia.Lantavia.PersonnelMonitoring.Clients.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Clients
{
    public class PersonnelMonitoringClientNodeAppService
        : PersonnelMonitoringCrudAppService<PersonnelMonitoringClientNode, PersonnelMonitoringClientNodeDto, CreatePersonnelMonitoringClientNodeDto, UpdatePersonnelMonitoringClientNodeDto>,
        IPersonnelMonitoringClientNodeAppService
    {
        public PersonnelMonitoringClientNodeAppService(PersonnelMonitoringDbContext dbContext)
            : base(dbContext)
        {
        }

        protected internal override IQueryable<PersonnelMonitoringClientNodeDto> Query()
        {
            // All three joins are inner joins. A node is returned only when its client, area and
            // item rows all exist, and the records built on this query follow the same rule.
            return from node in DbContext.ClientNodes
                   join client in DbContext.Clients on node.ClientId equals client.Id
                   join area in DbContext.Areas on node.AreaId equals area.Id
                   join item in DbContext.AreaItems on node.AreaItemId equals item.Id
                   select new PersonnelMonitoringClientNodeDto
                   {
                       Id = node.Id,
                       ClientId = node.ClientId,
                       ClientName = client.Name,
                       AreaId = node.AreaId,
                       AreaName = area.Name,
                       AreaItemId = node.AreaItemId,
                       AreaItemName = item.Name,
                       Code = node.Code,
                       Name = node.Name,
                       Remark = node.Remark
                   };
        }

        protected override PersonnelMonitoringClientNode MapToEntity(CreatePersonnelMonitoringClientNodeDto input)
        {
            // All three links are copied from the input as given; Id is left for EF Core to fill.
            return new PersonnelMonitoringClientNode { ClientId = input.ClientId, AreaId = input.AreaId, AreaItemId = input.AreaItemId, Code = input.Code, Name = input.Name, Remark = input.Remark };
        }

        /// <summary>
        /// ClientId, AreaId and AreaItemId are left untouched, so a node keeps its client, area and
        /// item. A null Code, Name or Remark clears that field.
        /// </summary>
        protected override void MapToEntity(UpdatePersonnelMonitoringClientNodeDto input, PersonnelMonitoringClientNode node)
        {
            node.Code = input.Code;
            node.Name = input.Name;
            node.Remark = input.Remark;
        }
    }
}
