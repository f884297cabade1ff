using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Controllers;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Middleware.Logging;

public static class LoggerExtensions
{
    /// <summary>
    /// Logs the event at its attribute's level, with the event's number and name as the event id
    /// and its description filled with the arguments in order.
    /// </summary>
    public static void Log(this ILogger logger, LogEvent logEvent, params object?[] args)
    {
        var attribute = logEvent.GetAttribute<LogEventAttribute>()!;
        var message = string.Format(attribute.Description, args);

        logger.Log(attribute.Level, new EventId((int)logEvent, logEvent.ToString()), message, null, (state, _) => state);
    }
}
