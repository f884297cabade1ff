using System;
using Microsoft.Extensions.Logging;

namespace Lanretor.DeviceLink.Server.Middleware.Logging;

/// <summary>
/// Gives a LogEvent member the level it is logged at and its message template.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public sealed class LogEventAttribute(LogLevel level, string description) : Attribute
{
    public LogLevel Level { get; } = level;

    public string Description { get; } = description;
}
