/*
 * Exercises the area and area item pages end to end through an in-process HTTP client, posting
 * forms and checking the rendered HTML. All tests in the class share one
 * PersonnelMonitoringWebApplicationFactory through IClassFixture, so rows one test creates are
 * visible to the others. Each test therefore uses its own names, such as Hall A or Hall C, so its
 * Contains and DoesNotContain checks cannot match another test's rows.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Lantavia.PersonnelMonitoring.Tests.PersonnelMonitoringPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Tests
{
    public class PersonnelMonitoringAreaTests : IClassFixture<PersonnelMonitoringWebApplicationFactory>
    {
        private readonly HttpClient _client;

        public PersonnelMonitoringAreaTests(PersonnelMonitoringWebApplicationFactory factory)
        {
            _client = factory.CreateClient();
        }

        [Fact]
        public async Task Created_area_is_listed_with_its_edit_and_items_links()
        {
            var id = await CreateAreaAsync(_client, "Hall A");

            var list = await _client.GetStringAsync(AreaUrl);
            // The expected text includes the newline and twelve-space indent between cells. A
            // change to the list page's markup layout breaks this match even when the values are
            // right.
            Assert.Contains("<td>Hall A</td>\n            <td>remark of Hall A</td>", list);
            Assert.Contains("EditModal?id=" + id, list);
            // Each area row must link to its items page, filtered by that area's Id.
            Assert.Contains(AreaItemUrl + "?AreaId=" + id, list);
        }

        [Fact]
        public async Task Edited_area_is_listed_with_its_new_name_and_remark()
        {
            var id = await CreateAreaAsync(_client, "Hall B");

            // Posts both editable fields to the edit modal. A successful edit answers 204 No
            // Content, the result the page model's NoContent gives, not a redirect.
            var response = await PostModalAsync(_client, AreaUrl + "/EditModal?id=" + id, ("Name", "Hall B2"), ("Remark", "moved"));

            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            var list = await _client.GetStringAsync(AreaUrl);
            Assert.Contains("<td>Hall B2</td>\n            <td>moved</td>", list);
            // The closing tag keeps this check from matching the new name: <td>Hall B2</td> does
            // not contain <td>Hall B</td>.
            Assert.DoesNotContain("<td>Hall B</td>", list);
        }

        [Fact]
        public async Task Unknown_area_id_fails()
        {
            // A fresh Guid matches no stored area, so the edit modal, the items list and the item
            // create modal must all answer with a non-success status.
            var id = Guid.NewGuid();

            Assert.False((await _client.GetAsync(AreaUrl + "/EditModal?id=" + id)).IsSuccessStatusCode);
            Assert.False((await _client.GetAsync(AreaItemUrl + "?AreaId=" + id)).IsSuccessStatusCode);
            Assert.False((await _client.GetAsync(AreaItemUrl + "/CreateModal?areaId=" + id)).IsSuccessStatusCode);
        }

        [Fact]
        public async Task Item_form_shows_its_area_read_only_and_the_item_is_listed_under_that_area_only()
        {
            var areaId = await CreateAreaAsync(_client, "Hall C");
            var otherAreaId = await CreateAreaAsync(_client, "Hall D");

            var form = await _client.GetStringAsync(AreaItemUrl + "/CreateModal?areaId=" + areaId);
            // This is the exact markup of the dynamic form: a label directly followed by a
            // read-only text input named ViewModel.AreaName, which shows the area's name and not
            // its id.
            Assert.Contains("<label for=\"ViewModel_AreaName\">Area</label><input id=\"ViewModel_AreaName\" name=\"ViewModel.AreaName\" readonly=\"readonly\" type=\"text\" value=\"Hall C\" />", form);
            await CreateItemAsync(_client, areaId, "Gate 1");
            // An item in a second area checks that the list below is filtered by AreaId.
            await CreateItemAsync(_client, otherAreaId, "Gate 9");

            var list = await _client.GetStringAsync(AreaItemUrl + "?AreaId=" + areaId);
            Assert.Contains("<h1>Hall C</h1>", list);
            Assert.Contains("<td>Gate 1</td>\n            <td>remark of Gate 1</td>", list);
            Assert.DoesNotContain("Gate 9", list);
        }

        [Fact]
        public async Task Edited_item_is_listed_with_its_new_name_under_its_area()
        {
            var areaId = await CreateAreaAsync(_client, "Hall E");
            var id = await CreateItemAsync(_client, areaId, "Gate 2");

            var form = await _client.GetStringAsync(AreaItemUrl + "/EditModal?id=" + id);
            Assert.Contains("value=\"Hall E\"", form);
            // Only Name is posted; the list check below expects the remark to remain remark of
            // Gate 2.
            var response = await PostModalAsync(_client, AreaItemUrl + "/EditModal?id=" + id, ("Name", "Gate 3"));

            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            var list = await _client.GetStringAsync(AreaItemUrl + "?AreaId=" + areaId);
            Assert.Contains("<td>Gate 3</td>\n            <td>remark of Gate 2</td>", list);
            Assert.DoesNotContain("<td>Gate 2</td>", list);
        }
    }
}
