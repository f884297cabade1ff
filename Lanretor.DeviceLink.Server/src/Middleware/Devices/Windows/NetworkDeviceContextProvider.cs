/*
 * Reports plug-and-play entities from WMI as network device contexts, copying each entity's id,
 * name and description.
 */
using System.Collections.Generic;
using System.Management;

namespace Lanretor.DeviceLink.Server.Middleware.Devices.Windows
{
    public class NetworkDeviceContextProvider : IDeviceContextProvider<INetworkDeviceContext>
    {
        /// <summary>
        /// No WHERE clause, so every plug-and-play entity is returned, not only network ones.
        /// </summary>
        private const string Query = @"SELECT * FROM Win32_PnPEntity";

        private ManagementObjectSearcher Searcher { get; } = new ManagementObjectSearcher(Query);

        public IEnumerable<INetworkDeviceContext> GetAll()
        {
            // The query runs anew each time the result is enumerated. The collection is disposed
            // when enumeration ends or is abandoned.
            using var items = Searcher.Get();
            foreach (var item in items)
            {
                var id = item.GetPropertyToString("PNPDeviceID");

                var description = item.GetPropertyToString("Description");

                var name = item.GetPropertyToString("Name");

                yield return new NetworkDeviceContext
                {
                    Id = id,
                    Name = name,
                    Description = description,
                };
            }
        }


        public void Dispose()
        {
            Searcher?.Dispose();
        }
    }
}
