namespace Lanretor.DeviceLink.Server.Middleware.Devices;

/// <summary>
/// Each status is published to clients through the external code in its attribute, so the codes
/// must stay stable.
/// </summary>
public enum DeviceStatus
{
    /// <summary>
    /// Device is online and ready to accept commands.
    /// </summary>
    [DeviceStatus("DS_READY", "Ready")]
    Ready,

    /// <summary>
    /// Device is busy and not able to service commands.
    /// </summary>
    [DeviceStatus("DS_BUSY", "Busy")]
    Busy,

    /// <summary>
    /// Device has an error.
    /// </summary>
    [DeviceStatus("DS_ERROR", "Error")]
    Error,

    /// <summary>
    /// Device is updating firmware.
    /// </summary>
    [DeviceStatus("DS_UPDATING", "Updating")]
    Updating,

    /// <summary>
    /// Device is not connected.
    /// </summary>
    [DeviceStatus("DS_OFFLINE", "Offline")]
    Offline,

    /// <summary>
    /// Device is running initialization and may not be responding to commands.
    /// </summary>
    [DeviceStatus("DS_INITIALIZING", "Initializing")]
    Initializing,
}
