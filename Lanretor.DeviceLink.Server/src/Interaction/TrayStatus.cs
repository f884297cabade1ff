/*
 * Tray states from None through Success and Warning to Danger, numbered 0 to 3.
 */
namespace Lanretor.DeviceLink.Server.Interaction;

public enum TrayStatus
{
    None,
    Success,
    Warning,
    Danger,
}
