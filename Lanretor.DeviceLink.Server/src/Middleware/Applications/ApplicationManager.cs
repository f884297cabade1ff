/*
 * Keeps a registry of applications, each exposed under a random Guid. Construction and every
 * Refresh create one new CalEcgApplication and add it, so entries accumulate rather than replace
 * each other. Callers list the Guids and fetch an application by one.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Lanretor.DeviceLink.Server.Devices.CalEcg;
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Lanretor.DeviceLink.Server.Middleware.Applications
{
    public class ApplicationManager : IApplicationManager
    {
        private ILogger<CalEcgApplication> Logger { get; set; }

        /// <summary>
        /// Keyed by the Guid's string form; the value repeats that Guid as its external code.
        /// </summary>
        private IDictionary<string, (Guid externalCode, IApplication? data)> Applications { get; } = new ConcurrentDictionary<string, (Guid, IApplication?)>();

        public ApplicationManager(ILogger<CalEcgApplication> logger)
        {
            Logger = logger;

            // Blocks until the first application is created; a failure surfaces here wrapped in
            // AggregateException.
            Refresh().Wait();
        }

        public async Task Refresh()
        {
            var guid = Guid.NewGuid();

            var application = await CalEcgApplication.Create(Logger);

            Applications.Add(guid.ToString(), (guid, application));
        }


        public IEnumerable<Guid> GetApplications()
        {
            return Applications.Select(d => d.Value.externalCode);
        }


        public IApplication GetApplication(Guid externalCode)
        {
            // Returns null for an unknown code.
            return Applications.Where(d => d.Value.externalCode == externalCode).Select(d => d.Value.data).SingleOrDefault();
        }
    }
}
