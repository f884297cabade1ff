using Microsoft.Extensions.Logging;

namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// Bound from the built-in defaults and the user's Settings.json; see Startup.Configuration.
    /// </summary>
    public sealed class Settings
    {
        public string Environment { get; set; }

        public LogLevel LogLevel { get; set; }

        public string ServiceUrl { get; set; }

        public string DashboardUrl { get; set; }

        /// <summary>
        /// Semicolon-separated origins, which may use a "*." subdomain wildcard.
        /// </summary>
        public string AllowedOrigins { get; set; }

        public string UpdateUrl { get; set; }

        public bool UpdatesEnabled { get; set; }

        /// <summary>
        /// Base address of the networked P230 In2itive e-Diary.
        /// </summary>
        public string P230DeviceUrl { get; set; }
    }
}
