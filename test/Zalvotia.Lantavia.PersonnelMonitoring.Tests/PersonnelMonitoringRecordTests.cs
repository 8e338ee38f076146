/*
 * Exercises the record API end to end. It builds an area, an item, a client and a node through the
 * pages, then posts reports as JSON. A report carries only a node id and a personnel name, yet the
 * response must echo the node, client, area and item names. The list page must show reports newest
 * first. The factory, and so the database, is shared by both tests through the class fixture.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Lantavia.PersonnelMonitoring.Tests.PersonnelMonitoringPages;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Tests
{
    public class PersonnelMonitoringRecordTests : IClassFixture<PersonnelMonitoringWebApplicationFactory>
    {
        private const string RecordUrl = "/PersonnelMonitoring/Records/PersonnelMonitoringRecord";

        private readonly HttpClient _client;

        public PersonnelMonitoringRecordTests(PersonnelMonitoringWebApplicationFactory factory)
        {
            _client = factory.CreateClient();
        }

        private Task<HttpResponseMessage> ReportAsync(object clientNodeId, string personnelName)
        {
            // Taking object lets both the string id read from a page and a raw Guid be sent.
            return _client.PostAsJsonAsync("/api/personnel-monitoring/records", new { clientNodeId, personnelName });
        }

        [Fact]
        public async Task Reports_are_listed_newest_first_with_their_names()
        {
            // The inner await creates the area "Hall" first, then the item "Gate" inside it.
            var itemId = await CreateItemAsync(_client, await CreateAreaAsync(_client, "Hall"), "Gate");
            var nodeId = await CreateNodeAsync(_client, await CreateClientAsync(_client, "Plant"), itemId, "Camera");

            var response = await ReportAsync(nodeId, "Alice");
            await ReportAsync(nodeId, "Bob");

            Assert.Contains("\"clientNodeName\":\"Camera\",\"clientName\":\"Plant\",\"areaName\":\"Hall\",\"areaItemName\":\"Gate\",\"personnelName\":\"Alice\"", await response.Content.ReadAsStringAsync());
            var list = await _client.GetStringAsync(RecordUrl);
            Assert.Contains("<th>Time</th><th>Personnel</th><th>Client</th>", list);
            // Bob's row appears before Alice's, which proves newest-first order. (?s) lets ".*"
            // cross line breaks.
            Assert.Matches("(?s)<td>Bob</td><td>Plant</td><td>Hall</td><td>Gate</td><td>Camera</td>.*<td>Alice</td>", list);
        }

        [Fact]
        public async Task Report_from_an_unknown_node_is_refused_and_lists_nothing()
        {
            // A fresh Guid matches no node that any test created.
            var response = await ReportAsync(Guid.NewGuid(), "Mallory");

            Assert.False(response.IsSuccessStatusCode);
            Assert.DoesNotContain("Mallory", await _client.GetStringAsync(RecordUrl));
        }
    }
}
