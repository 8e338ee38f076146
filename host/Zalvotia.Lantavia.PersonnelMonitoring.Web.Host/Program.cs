/*
 * Starts the web host. It registers the ABP module tree and builds the app. It then initializes
 * the modules, which creates the SQLite database, and serves static files, Razor Pages and
 * controllers.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Lantavia.PersonnelMonitoring.Web.Host;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<PersonnelMonitoringWebHostModule>().ConfigureAwait(false);
var app = builder.Build();
// Runs the modules' initialization on the built service provider, so it must come after Build.
await application.InitializeAsync(app.Services).ConfigureAwait(false);
app.UseStaticFiles();
app.UseRouting();
app.MapRazorPages();
app.MapControllers();
await app.RunAsync().ConfigureAwait(false);
