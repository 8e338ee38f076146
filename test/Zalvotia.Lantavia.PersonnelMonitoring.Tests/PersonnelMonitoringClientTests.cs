/*
 * Drives the client and client node pages over HTTP against one shared
 * PersonnelMonitoringWebApplicationFactory. It checks rendered rows, form fields and modal
 * responses. Each test creates its own uniquely named areas, items and clients, so rows left by
 * other tests in the shared app cannot satisfy or break its checks. Nodes are created from an area
 * item alone, and the checks confirm which area, item and client names the pages then show.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Lantavia.PersonnelMonitoring.Tests.PersonnelMonitoringPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Tests
{
    public class PersonnelMonitoringClientTests : IClassFixture<PersonnelMonitoringWebApplicationFactory>
    {
        private readonly HttpClient _client;

        public PersonnelMonitoringClientTests(PersonnelMonitoringWebApplicationFactory factory)
        {
            _client = factory.CreateClient();
        }

        [Fact]
        public async Task Created_client_is_listed_with_its_edit_and_nodes_links()
        {
            var id = await CreateClientAsync(_client, "Plant 1");

            var list = await _client.GetStringAsync(ClientUrl);
            // Three cells in order: name, code and remark, each separated by a newline and twelve
            // spaces of indent.
            Assert.Contains("<td>Plant 1</td>\n            <td>code of Plant 1</td>\n            <td>remark of Plant 1</td>", list);
            Assert.Contains("EditModal?id=" + id, list);
            Assert.Contains(ClientNodeUrl + "?ClientId=" + id, list);
        }

        [Fact]
        public async Task Edited_client_is_listed_with_its_new_values()
        {
            var id = await CreateClientAsync(_client, "Plant 2");

            // Name and Code change. Remark is not posted, and the check below expects the remark
            // of Plant 2 to remain.
            var response = await PostModalAsync(_client, ClientUrl + "/EditModal?id=" + id, ("Name", "Plant 3"), ("Code", "P3"));

            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            Assert.Contains("<td>Plant 3</td>\n            <td>P3</td>\n            <td>remark of Plant 2</td>", await _client.GetStringAsync(ClientUrl));
        }

        [Fact]
        public async Task Created_node_takes_the_area_of_its_item_and_is_listed_under_its_client_only()
        {
            var itemId = await CreateItemAsync(_client, await CreateAreaAsync(_client, "Yard"), "Door");
            var clientId = await CreateClientAsync(_client, "Plant 4");
            var otherClientId = await CreateClientAsync(_client, "Plant 5");

            var form = await _client.GetStringAsync(ClientNodeUrl + "/CreateModal?clientId=" + clientId);
            Assert.Contains("name=\"ViewModel.ClientName\" readonly=\"readonly\" type=\"text\" value=\"Plant 4\"", form);
            // The item choice is an option whose value is the item id and whose text joins the
            // area and item names, here Yard - Door.
            Assert.Contains("<option value=\"" + itemId + "\">Yard - Door</option>", form);
            // Only the item id is given. The list row below shows area Yard, the area of that
            // item.
            await CreateNodeAsync(_client, clientId, itemId, "Camera 1");
            // The same item under a second client shows that the node list is filtered by
            // ClientId, so Camera 9 must not appear.
            await CreateNodeAsync(_client, otherClientId, itemId, "Camera 9");

            var list = await _client.GetStringAsync(ClientNodeUrl + "?ClientId=" + clientId);
            Assert.Contains("<h1>Plant 4</h1>", list);
            Assert.Contains("<td>Yard</td>\n            <td>Door</td>\n            <td>code of Camera 1</td>\n            <td>Camera 1</td>", list);
            Assert.DoesNotContain("Camera 9", list);
        }

        [Fact]
        public async Task Edited_node_keeps_its_client_area_and_item()
        {
            var itemId = await CreateItemAsync(_client, await CreateAreaAsync(_client, "Dock"), "Ramp");
            var clientId = await CreateClientAsync(_client, "Plant 6");
            var id = await CreateNodeAsync(_client, clientId, itemId, "Reader 1");

            var form = await _client.GetStringAsync(ClientNodeUrl + "/EditModal?id=" + id);
            // On edit, client, area and item appear as read-only inputs. This matches the update
            // mapping, which changes only Code, Name and Remark.
            Assert.Contains("readonly=\"readonly\" type=\"text\" value=\"Plant 6\"", form);
            Assert.Contains("readonly=\"readonly\" type=\"text\" value=\"Dock\"", form);
            Assert.Contains("readonly=\"readonly\" type=\"text\" value=\"Ramp\"", form);
            var response = await PostModalAsync(_client, ClientNodeUrl + "/EditModal?id=" + id, ("Name", "Reader 2"), ("Code", "R2"));

            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            var list = await _client.GetStringAsync(ClientNodeUrl + "?ClientId=" + clientId);
            // Area and item cells keep Dock and Ramp, while code and name take the posted R2 and
            // Reader 2.
            Assert.Contains("<td>Dock</td>\n            <td>Ramp</td>\n            <td>R2</td>\n            <td>Reader 2</td>", list);
        }

        [Fact]
        public async Task Unknown_client_id_fails()
        {
            // A fresh Guid matches no client, so the edit modal, the node list and the node create
            // modal must all fail.
            var id = Guid.NewGuid();

            Assert.False((await _client.GetAsync(ClientUrl + "/EditModal?id=" + id)).IsSuccessStatusCode);
            Assert.False((await _client.GetAsync(ClientNodeUrl + "?ClientId=" + id)).IsSuccessStatusCode);
            Assert.False((await _client.GetAsync(ClientNodeUrl + "/CreateModal?clientId=" + id)).IsSuccessStatusCode);
        }
    }
}
