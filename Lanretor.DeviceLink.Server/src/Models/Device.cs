using System;
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Models
{
    /// <summary>
    /// A connected device as the API reports it; Type and Status carry the DT_ and DS_ codes.
    /// </summary>
    public sealed class Device
    {
        public Guid Id { get; set; }

        public string Type { get; set; }

        public string Name { get; set; }

        public string Vendor { get; set; }

        public string Hardware { get; set; }

        public string Firmware { get; set; }

        public string Serial { get; set; }

        public string Connection { get; set; }

        public string Status { get; set; }

        public List<DeviceAction> Commands { get; set; }
    }
}
