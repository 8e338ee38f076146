/*
 * Hosts the app under test on its own SQLite file. The file name is a new Guid in the temp folder,
 * so each factory instance gets a separate database. The file is deleted when the factory is
 * disposed.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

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

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Clearing the pools lets pooled connections release the file before it is deleted.
            SqliteConnection.ClearAllPools();
            File.Delete(_databasePath);
        }
    }
}
