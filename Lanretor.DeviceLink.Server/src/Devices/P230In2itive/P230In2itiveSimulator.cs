/*
 * Simulates a P230In2itive spirometer so the server can run without hardware. The provider creates
 * a simulator only for a simulator context that asks for this device type. The device answers
 * every command at once with a completed task. Replies carry empty objects or, for a configuration
 * update, the model passed in, and no command reads or changes state, so call order does not
 * matter.
 */
using Microsoft.Extensions.Logging;
using System.Security.Cryptography;
using Lanretor.DeviceLink.Server.Devices.Generic.Models;
using Lanretor.DeviceLink.Server.Devices.P230In2itive.Models;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.Vcd.Models;
using Lanretor.WebPortal.Client;

namespace Lanretor.DeviceLink.Server.Devices.P230In2itive;

public sealed class P230In2itiveSimulator : IDevice, IDisposable
{
    #region Instance
    #region IDevice
    public DeviceType Type { get; } = DeviceType.P230In2itive;
    public string Connection { get; } = "Simulator";
    public ILogger<P230In2itiveSimulator> Logger { get; set; }
    public string Serial { get; }
    public string Hardware { get; }
    public string Firmware { get; }
    public DeviceStatus Status { get; set; }
    #endregion

    public P230In2itiveSimulator(ILogger<P230In2itiveSimulator> logger)
    {
        this.Logger = logger;
        // Fixed identity values, so every simulator instance reports the same serial and firmware.
        // Hardware is not set here and reads null.
        this.Serial = "27070";
        this.Firmware = "1.0.90";
    }

    #region IDevice Methods
    public Task<bool> InitializeAsync() => Task.FromResult(true);
    #endregion

    #region Device Methods
    [DeviceCommand(false)]
    public Task<DeviceInformationWrapper> DeviceIdentification() => Task.FromResult(new DeviceInformationWrapper());

    [DeviceCommand(false)]
    public Task<SubjectWrapper> GetSubject() => Task.FromResult(new SubjectWrapper());

    [DeviceCommand(false)]
    public Task<DiarySession> GetSession() => Task.FromResult(new DiarySession());

    [DeviceCommand(false)]
    public Task<VcdModel> ConfigurationUpdate(VcdModel model) => Task.FromResult(model);

    [DeviceCommand(false)]
    public Task<VcdModel> ApplicationUpdate(string applicationPackage) => Task.FromResult(new VcdModel());

    [DeviceCommand(true)]
    public Task Restart() => Task.CompletedTask;

    [DeviceCommand(true)]
    public Task Reset() => Task.CompletedTask;

    [DeviceCommand(false)]
    public Task RestartWithWait() => Task.CompletedTask;

    [DeviceCommand(false)]
    public Task ClearMemory() => Task.CompletedTask;

    [DeviceCommand(false)]
    public Task SetAuthenticationKey(string key) => Task.CompletedTask;
    #endregion
    #endregion

    #region IDisposable
    public void Dispose()
    {
    }
    #endregion
}

public sealed class P230In2itiveSimulatorProvider : IDeviceProvider
{
    private ILogger<P230In2itiveSimulator> Logger { get; }

    public P230In2itiveSimulatorProvider(ILogger<P230In2itiveSimulator> logger)
        => this.Logger = logger;

    public bool TryCreateDevice(IDeviceContext context, out IDevice? device)
    {
        // Cleared first so that device is null on every false return.
        device = default;

        // Both checks must pass: any other context, or a different device type, returns false.
        if (context is not ISimulatorDeviceContext simContext)
            return false;
        if (simContext.DeviceType != DeviceType.P230In2itive)
            return false;

        device = new P230In2itiveSimulator(this.Logger);
        return true;
    }
}
