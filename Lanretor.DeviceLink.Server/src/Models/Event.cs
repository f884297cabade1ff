using System;

namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// One row of a log file.
    /// </summary>
    public sealed class Event
    {
        public string Symbol { get; set; }

        public string Level { get; set; }

        public DateTimeOffset Raised { get; set; }

        public int Code { get; set; }

        public string Details { get; set; }

        public string Category { get; set; }
    }
}
