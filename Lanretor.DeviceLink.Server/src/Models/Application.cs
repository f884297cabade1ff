/*
 * Holds an application's id, name, version, launched flag and list of device actions as plain
 * settable properties.
 */
using System;
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Models
{
    public sealed class Application
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }

        public bool IsLaunched { get; set; }

        public List<DeviceAction> Commands { get; set; }
    }
}
