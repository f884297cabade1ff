using System;

namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// A log file; Id is its name without extension.
    /// </summary>
    public sealed class Log
    {
        public string Id { get; set; }

        public string Path { get; set; }

        public long Size { get; set; }

        public bool IsCurrent { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }
    }
}
