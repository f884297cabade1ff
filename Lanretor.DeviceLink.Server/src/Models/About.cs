/*
 * Holds a flat set of settable descriptive values about the machine, runtime, service, connection,
 * update state and install location, with no logic of its own. Unset members stay at their
 * defaults: null strings, a zero UtcOffset and false for IsUpdatePending.
 */
using System;

namespace Lanretor.DeviceLink.Server.Models
{
    public sealed class About
    {
        public string MachineName { get; set; }

        public string OperatingSystem { get; set; }

        public string Architecture { get; set; }

        public string Framework { get; set; }

        public string TimeZone { get; set; }

        public TimeSpan UtcOffset { get; set; }

        public string ServiceName { get; set; }

        public string Vendor { get; set; }

        public string Connection { get; set; }

        public string Version { get; set; }

        public bool IsUpdatePending { get; set; }

        public string Environment { get; set; }

        public string Status { get; set; }

        public string InstallationPath { get; set; }
    }
}
