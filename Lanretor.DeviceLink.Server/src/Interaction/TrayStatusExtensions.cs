/*
 * Maps a TrayStatus to its icon resource.
 */
using System.Drawing;


namespace Lanretor.DeviceLink.Server.Interaction
{
    public static class TrayStatusExtensions
    {
        public static Icon ToIcon(this TrayStatus status)
        {
            switch (status)
            {
                case TrayStatus.Success:

                    return Resources.Icon.DeviceLinkSuccess;


                case TrayStatus.Warning:

                    return Resources.Icon.DeviceLinkWarning;


                case TrayStatus.Danger:

                    return Resources.Icon.DeviceLinkDanger;


                // None and any value not listed fall back to the plain DeviceLink icon; Tray's
                // constructor relies on this by starting at None.
                default:

                    return Resources.Icon.DeviceLink;
            }
        }
    }
}
