/*
 * Lists volumes through WMI, limited to DriveType 2 with a capacity above zero. Each volume's
 * identifying and descriptive properties are copied into a VolumeDeviceContext. The DeviceID
 * becomes the context Id that DeviceManager keys devices by.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;

namespace Lanretor.DeviceLink.Server.Middleware.Devices.Windows
{
    public sealed class VolumeDeviceContextProvider : IDeviceContextProvider<IVolumeDeviceContext>, IDisposable
    {
        /// <summary>
        /// The capacity test leaves out volumes that report zero capacity.
        /// </summary>
        private const string Query = @"SELECT * FROM Win32_Volume WHERE DriveType = 2 AND Capacity > 0";

        private ManagementObjectSearcher Searcher { get; } = new ManagementObjectSearcher(Query);


        public IEnumerable<IVolumeDeviceContext> GetAll()
        {
            using var items = Searcher.Get();
            foreach (var item in items)
            {
                // DeviceManager compares this value with its keys to tell whether a device is
                // still connected.
                var id = item.GetPropertyToString("DeviceID");

                var name = item.GetPropertyToString("Name");

                var label = item.GetPropertyToString("Label");

                // Null when the volume has no drive letter, because GetPropertyToString passes a
                // null value through.
                var drive = item.GetPropertyToString("DriveLetter");

                var fileSystem = item.GetPropertyToString("FileSystem");

                var serial = item.GetPropertyToString("SerialNumber");

                yield return new VolumeDeviceContext
                {
                    Id = id,
                    Name = name,
                    Label = label,
                    Drive = drive,
                    FileSystem = fileSystem,
                    Serial = serial,
                };
            }
        }


        public void Dispose() => Searcher?.Dispose();
    }
}
