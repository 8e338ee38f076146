/*
 * Exposes record reporting as POST api/personnel-monitoring/records. Because of [ApiController],
 * the input binds from the JSON body, and an invalid model gets a 400 before the action runs.
 * Otherwise the action returns the DTO produced by the record service.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Lantavia.PersonnelMonitoring.Records;
using Zalvotia.Lantavia.PersonnelMonitoring.Records.Dtos;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Web.Controllers
{
    /// <summary>
    /// Where client nodes report records.
    /// </summary>
    [ApiController]
    [Route("api/personnel-monitoring/records")]
    public class PersonnelMonitoringRecordController : ControllerBase
    {
        private readonly IPersonnelMonitoringRecordAppService _service;

        public PersonnelMonitoringRecordController(IPersonnelMonitoringRecordAppService service)
        {
            _service = service;
        }

        [HttpPost]
        public Task<PersonnelMonitoringRecordDto> CreateAsync(CreatePersonnelMonitoringRecordDto input)
        {
            return _service.CreateAsync(input);
        }
    }
}
