/*
 * Checks that the personnel monitoring landing page always shows its heading and shows a menu link
 * only for each permission left granted. Each test revokes permissions by setting them to "false"
 * in configuration and reads the rendered HTML. Each call builds a separate host from the shared
 * factory with its own in-memory settings, so one test's revocations never reach another.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Tests
{
    public class PersonnelMonitoringMenuTests : IClassFixture<PersonnelMonitoringWebApplicationFactory>
    {
        private readonly PersonnelMonitoringWebApplicationFactory _factory;

        public PersonnelMonitoringMenuTests(PersonnelMonitoringWebApplicationFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Each name becomes one key, e.g. "PersonnelMonitoringArea" gives
        /// "GrantedPermissions:PersonnelMonitoring.PersonnelMonitoringArea" = "false". With no
        /// names the dictionary stays empty and the host keeps its own grants. A repeated name only
        /// rewrites the same key.
        /// </summary>
        private Task<string> GetLandingPageAsync(params string[] revokedPermissions)
        {
            var settings = new Dictionary<string, string>();
            foreach (var permission in revokedPermissions)
            {
                settings["GrantedPermissions:PersonnelMonitoring." + permission] = "false";
            }

            // The in-memory collection is added last, so for these keys it overrides every
            // configuration source added before it.
            return _factory.WithWebHostBuilder(builder => builder.ConfigureAppConfiguration((_, configuration) => configuration.AddInMemoryCollection(settings)))
                .CreateClient().GetStringAsync("/PersonnelMonitoring");
        }

        [Fact]
        public async Task Landing_page_shows_the_group_with_its_three_entries()
        {
            var html = await GetLandingPageAsync();

            Assert.Contains("<h1>Personnel monitoring</h1>", html);
            Assert.Contains("<a href=\"/PersonnelMonitoring/Records/PersonnelMonitoringRecord\">Records</a>", html);
            Assert.Contains("<a href=\"/PersonnelMonitoring/Areas/Area\">Areas</a>", html);
            Assert.Contains("<a href=\"/PersonnelMonitoring/Clients/PersonnelMonitoringClient\">Clients</a>", html);
        }

        [Fact]
        public async Task Menu_leaves_out_the_entry_whose_permission_is_not_granted()
        {
            var html = await GetLandingPageAsync("PersonnelMonitoringArea");

            // Only the link text is matched here. The hrefs are already checked by the first test.
            Assert.Contains(">Records</a>", html);
            Assert.Contains(">Clients</a>", html);
            Assert.DoesNotContain(">Areas</a>", html);
        }

        [Fact]
        public async Task Menu_has_no_group_when_nothing_is_granted()
        {
            var html = await GetLandingPageAsync("PersonnelMonitoringRecord", "PersonnelMonitoringArea", "PersonnelMonitoringClient");

            // No list item may appear anywhere on the page, yet the heading must still render.
            Assert.DoesNotContain("<li>", html);
            Assert.Contains("<h1>Personnel monitoring</h1>", html);
        }
    }
}
