/*
 * Recognises serial device contexts whose identifier carries vendor 0403 and product 6001 and
 * builds a StatStripXpress2Device for them. Any other context, or a device that fails to
 * construct, gives false.
 */
using Microsoft.Extensions.Logging;

using System.Text.RegularExpressions;

using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2
{
    public sealed class StatStripXpress2DeviceProvider : IDeviceProvider
    {
        // USB VID_XXXX+PID_XXXX+IID_01&MI_01&Cl_02&SC_00&CC_00+PC_01
        private const string IdentifierRegex = ".?VID_(?<Vendor>\\d{4}).?PID_(?<Product>\\d{4})";
        /// <summary>
        /// The pattern is unanchored and needs four decimal digits after both VID_ and PID_, so an
        /// identifier containing VID_0403 and PID_6001 matches. Identifiers with hex letters in
        /// those positions never match.
        /// </summary>
        private const string Vendor = "0403";
        private const string Product = "6001";

        private ILogger<StatStripXpress2Device> Logger { get; set; }

        public StatStripXpress2DeviceProvider(ILogger<StatStripXpress2Device> logger)
        {
            this.Logger = logger;
        }

        public bool TryCreateDevice(IDeviceContext context, out IDevice device)
        {
            device = null;

            // Device context is serial context?
            if (context is not ISerialDeviceContext serialContext)
            {
                return false;
            }

            // Device is of serial type StatStriX
            var match = Regex.Match(serialContext.Id, IdentifierRegex);
            if (match.Success == false)
            {
                return false;
            }

            // Device is of StatStriX vendor
            if (match.Groups["Vendor"].Value != Vendor)
            {
                return false;
            }

            // Device is of StatStriX product
            if (match.Groups["Product"].Value != Product)
            {
                return false;
            }

            // A device that throws while opening or reading its settings is reported as false, and
            // device stays null.
            try
            {
                // Return device instance
                device = new StatStripXpress2Device(this.Logger, serialContext);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
