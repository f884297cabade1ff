using System;

namespace Lanretor.DeviceLink.Server.Middleware.Devices;

/// <summary>
/// Marks a public method that clients may call at POST .../{id}/{command}; in Development those
/// present on the dashboard are listed among the device's commands.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public sealed class DeviceCommandAttribute(bool isPresentOnDashboard = false) : Attribute
{
    public bool IsPresentOnDashboard { get; } = isPresentOnDashboard;
}
