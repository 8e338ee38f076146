/*
 * Drives the modal pages as a browser would. It reads a modal's HTML, turns every rendered input
 * into a form field, overwrites the chosen fields and posts the form back. CreateAsync builds on
 * this: it saves a row, then finds the new row's id on the list page by the row's name. The
 * Create*Async helpers supply the URLs and extra fields for areas, area items, clients and client
 * nodes. Ids returned by one helper are needed by the next, so an area must exist before its item,
 * and an item and a client before a node.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Lantavia.PersonnelMonitoring.Tests
{
    /// <summary>
    /// Uses the pages as a user does: a modal's form is posted as rendered, with some fields changed.
    /// </summary>
    public static class PersonnelMonitoringPages
    {
        public const string AreaUrl = "/PersonnelMonitoring/Areas/Area";
        public const string AreaItemUrl = "/PersonnelMonitoring/Areas/PersonnelMonitoringAreaItem";
        public const string ClientUrl = "/PersonnelMonitoring/Clients/PersonnelMonitoringClient";
        public const string ClientNodeUrl = "/PersonnelMonitoring/Clients/PersonnelMonitoringClientNode";

        public static async Task<HttpResponseMessage> PostModalAsync(HttpClient client, string url, params (string Name, string Value)[] fields)
        {
            var html = await client.GetStringAsync(url).ConfigureAwait(false);
            // Only input tags are collected. Select and textarea elements are not posted. Values
            // are HTML-decoded so they are sent as the user would see them. Two inputs with the
            // same name, including two without any name (both give ""), make ToDictionary throw.
            var form = Regex.Matches(html, "<input [^>]*>").ToDictionary(input => Attribute(input.Value, "name"), input => WebUtility.HtmlDecode(Attribute(input.Value, "value")));
            foreach (var field in fields)
            {
                // Names get the "ViewModel." prefix, so ("Name", "Hall") sets "ViewModel.Name". A
                // name the page did not render is added as a new field.
                form["ViewModel." + field.Name] = field.Value;
            }

            return await client.PostAsync(url, new FormUrlEncodedContent(form)).ConfigureAwait(false);
        }

        /// <summary>
        /// Saves a new row through its create modal and reads its id from the list that shows it.
        /// </summary>
        public static async Task<string> CreateAsync(HttpClient client, string createUrl, string listUrl, string name, params (string Name, string Value)[] fields)
        {
            // Name is appended after the other fields, so it wins over any "Name" entry in fields.
            var response = await PostModalAsync(client, createUrl, fields.Append(("Name", name)).ToArray()).ConfigureAwait(false);
            // A successful save must answer 204 No Content. Any other status fails the calling
            // test here.
            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            var list = await client.GetStringAsync(listUrl).ConfigureAwait(false);
            // Finds the cell ">Hall</td>", then lazily the first "id=" after it that is followed
            // by 36 hex digits or dashes (the text form of a Guid). Singleline lets the gap span
            // lines. Returns "" when nothing matches.
            return Regex.Match(list, ">" + name + "</td>.*?id=([0-9a-f-]{36})", RegexOptions.Singleline).Groups[1].Value;
        }

        public static Task<string> CreateAreaAsync(HttpClient client, string name)
        {
            return CreateAsync(client, AreaUrl + "/CreateModal", AreaUrl, name, ("Remark", "remark of " + name));
        }

        public static Task<string> CreateItemAsync(HttpClient client, string areaId, string name)
        {
            // The create modal takes "areaId" while the list takes "AreaId". The list is filtered
            // to that area, so only its items are searched for the name.
            return CreateAsync(client, AreaItemUrl + "/CreateModal?areaId=" + areaId, AreaItemUrl + "?AreaId=" + areaId, name, ("Remark", "remark of " + name));
        }

        public static Task<string> CreateClientAsync(HttpClient client, string name)
        {
            return CreateAsync(client, ClientUrl + "/CreateModal", ClientUrl, name, ("Code", "code of " + name), ("Remark", "remark of " + name));
        }

        public static Task<string> CreateNodeAsync(HttpClient client, string clientId, string areaItemId, string name)
        {
            // The node is tied to an area item through the posted AreaItemId field, and to its
            // client through the query string.
            return CreateAsync(client, ClientNodeUrl + "/CreateModal?clientId=" + clientId, ClientNodeUrl + "?ClientId=" + clientId, name, ("AreaItemId", areaItemId), ("Code", "code of " + name), ("Remark", "remark of " + name));
        }

        private static string Attribute(string input, string name)
        {
            // The leading space keeps "name" from matching inside "data-name=". A missing
            // attribute gives "".
            return Regex.Match(input, " " + name + "=\"([^\"]*)\"").Groups[1].Value;
        }
    }
}
