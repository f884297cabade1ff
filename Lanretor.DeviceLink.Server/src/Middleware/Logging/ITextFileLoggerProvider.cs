/*
 * Logger provider for text files, exposing two path strings, every log path, and a Clear method.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace Lanretor.DeviceLink.Server.Middleware.Logging;

public interface ITextFileLoggerProvider : ILoggerProvider
{
    string LoggingPath { get; }

    string LogPath { get; }

    IEnumerable<string> AllLogPaths { get; }

    void Clear();
}
