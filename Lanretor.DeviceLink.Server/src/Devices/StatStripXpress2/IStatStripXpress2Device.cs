/*
 * Async operations on this device: read glucose results, read and set the clock, read and change
 * settings, and clear results. The configure and clear calls report their outcome as an
 * IsSuccessResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Lanretor.DeviceLink.Server.Devices.Generic.Models;
using Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2;

public interface IStatStripXpress2Device : IDevice
{
    Task<List<BloodGlucoseResult>> GetResults();
    Task<DateTimeResult> GetDateTime();
    Task<IsSuccessResult> ConfigureDateTime(DateTimeResult model);
    Task<DeviceSettings> GetSettings();
    Task<IsSuccessResult> ConfigureSettings(DeviceSettings settings);
    Task<IsSuccessResult> ClearResults();
}
