using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Tests
{
    /// <summary>
    /// Starts the example host on a temporary SQLite file.
    /// </summary>
    public class PersonnelMonitoringWebApplicationFactory : WebApplicationFactory<Program>
    {
        private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:Default", "Data Source=" + _databasePath);
        }

        /// <summary>
        /// Opens a modal page and posts its form as rendered, with the given fields changed.
        /// </summary>
        public static async Task<HttpResponseMessage> PostModalAsync(HttpClient client, string url, Dictionary<string, string> fields)
        {
            var html = await client.GetStringAsync(url).ConfigureAwait(false);
            var form = Regex.Matches(html, "<input [^>]*>").Select(input => input.Value)
                .ToDictionary(input => Attribute(input, "name"), input => WebUtility.HtmlDecode(Attribute(input, "value")));
            foreach (var field in fields)
            {
                form[field.Key] = field.Value;
            }

            return await client.PostAsync(url, new FormUrlEncodedContent(form)).ConfigureAwait(false);
        }

        /// <summary>
        /// Saves a new row through its create modal and reads its id from the list that shows it.
        /// </summary>
        public static async Task<string> CreateAsync(HttpClient client, string createUrl, Dictionary<string, string> fields, string listUrl)
        {
            Assert.Equal(HttpStatusCode.NoContent, (await PostModalAsync(client, createUrl, fields).ConfigureAwait(false)).StatusCode);
            var list = await client.GetStringAsync(listUrl).ConfigureAwait(false);
            return Regex.Match(list, ">" + fields["ViewModel.Name"] + "</td>.*?id=([0-9a-f-]{36})", RegexOptions.Singleline).Groups[1].Value;
        }

        private static string Attribute(string input, string name)
        {
            return Regex.Match(input, " " + name + "=\"([^\"]*)\"").Groups[1].Value;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            SqliteConnection.ClearAllPools();
            File.Delete(_databasePath);
        }
    }
}
