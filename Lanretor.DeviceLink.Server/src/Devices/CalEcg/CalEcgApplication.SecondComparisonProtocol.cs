/*
 * Adds a parameterless device command to the CalEcg application that passes the second comparison
 * protocol instance to the shared protocol setup.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    public partial class CalEcgApplication : IApplication, IAsyncDisposable, IDisposable
    {
        [DeviceCommand(false)]
        public void SecondComparisonProtocol()
        {
            // The command does no work of its own; it only chooses which protocol instance
            // ProtocolSetup receives.
            ProtocolSetup(SecondComparisonInstance);
        }
    }
}
