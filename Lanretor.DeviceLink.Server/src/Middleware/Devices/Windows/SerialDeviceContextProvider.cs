/*
 * Lists serial ports through WMI, looking at plug-and-play entities of one device class selected
 * by ClassGuid. An entity becomes a context only if its name contains a COM port. The PNPDeviceID
 * becomes the context Id, which DeviceManager uses as its dictionary key.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;

namespace Lanretor.DeviceLink.Server.Middleware.Devices.Windows
{
    public class SerialDeviceContextProvider : IDeviceContextProvider<ISerialDeviceContext>
    {
        /// <summary>
        /// The ClassGuid filter limits results to a single device class.
        /// </summary>
        private const string Query = @"SELECT * FROM Win32_PnPEntity WHERE ClassGuid=""{4d36e978-e325-11ce-bfc1-08002be10318}""";

        private ManagementObjectSearcher Searcher { get; } = new ManagementObjectSearcher(Query);


        public IEnumerable<ISerialDeviceContext> GetAll()
        {
            using var items = Searcher.Get();
            foreach (var item in items)
            {
                var name = item.GetPropertyToString("Name");

                // Takes the first COMn in the name, so a name like "USB Serial (COM12)" gives port
                // COM12; an entity without a name has none.
                var result = Regex.Match(name ?? string.Empty, @"COM\d+");

                var port = result.Value;

                // Entities whose name holds no COM port are skipped rather than returned with an
                // empty Port.
                if (!String.IsNullOrEmpty(port))
                {
                    yield return new SerialDeviceContext
                    {
                        Id = item.GetPropertyToString("PNPDeviceID"),
                        Name = name,
                        Port = port
                    };
                }
            }
        }

        public void Dispose() => Searcher?.Dispose();
    }
}
