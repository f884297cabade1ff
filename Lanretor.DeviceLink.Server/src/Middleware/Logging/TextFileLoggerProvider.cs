/*
 * Supplies loggers that append tab-separated rows to one log file created for this run in the temp
 * folder. Every logger from CreateLogger writes through the provider's single StreamWriter, and
 * each row write, Clear and Dispose take the same lock, so rows from concurrent threads never
 * interleave and Clear never cuts into a row. The constructor creates the folder and the file and
 * writes the header before any logger exists; each row then carries symbol, level, local time,
 * event id, details and category.
 */
using System.Globalization;
using System.Text;
using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Resources;
using Lanretor.DeviceLink.Server.Wrappers;

namespace Lanretor.DeviceLink.Server.Middleware.Logging;

/// <summary>
/// Writes one tab-separated log file per run into the temp data folder
/// (temp/company/product/Logs), named by its start time so that names sort by time. The file
/// stays open for readers while it is written.
/// </summary>
public sealed class TextFileLoggerProvider : ITextFileLoggerProvider
{
    private const string Header = "Symbol\tLevel\tRaised\tCode\tDetails\tCategory";

    private readonly object sync = new();

    private StreamWriter Writer { get; }

    public string LoggingPath { get; }

    public string LogPath { get; }

    public IEnumerable<string> AllLogPaths => Directory.EnumerateFiles(LoggingPath, "*.log");

    public TextFileLoggerProvider(IApplication application)
    {
        LoggingPath = Path.Combine(Path.GetTempPath(), application.CompanyName, application.ProductName, "Logs");
        Directory.CreateDirectory(LoggingPath);

        // Fixed-width, zero-padded UTC fields make the file names sort in time order.
        LogPath = Path.Combine(LoggingPath, DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + ".log");
        // Sharing read, write and delete lets other processes read the file, or delete it, while
        // it is still being written.
        var stream = new FileStream(LogPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
        // No byte-order mark, so the header is the very first text; AutoFlush pushes every line to
        // the file at once.
        Writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true };
        Writer.WriteLine(Header);
    }

    /// <summary>
    /// Deletes the earlier logs and empties the current one down to its header.
    /// </summary>
    public void Clear()
    {
        lock (sync)
        {
            // The current file is skipped because it is still open, and its delete share would let
            // it be removed.
            foreach (var path in AllLogPaths.Where(p => p != LogPath))
            {
                File.Delete(path);
            }

            // Truncating the open stream and rewriting the header leaves the file as a fresh one
            // would start.
            Writer.BaseStream.SetLength(0);
            Writer.WriteLine(Header);
        }
    }

    public ILogger CreateLogger(string categoryName) => new TextFileLogger(this, categoryName);

    public void Dispose()
    {
        lock (sync)
        {
            Writer.Dispose();
        }
    }

    private void Write(LogLevel level, EventId eventId, string details, string category)
    {
        var fields = new[]
        {
            Symbol(level),
            level.ToString(),
            DateTimeOffset.Now.ToString("o", CultureInfo.InvariantCulture),
            eventId.Id.ToString(CultureInfo.InvariantCulture),
            details,
            category,
        };

        lock (sync)
        {
            // Quote wraps any field that holds a tab, quote or line break and doubles its inner
            // quotes, so say "hi" becomes "say ""hi""".
            Writer.WriteLine(string.Join('\t', fields.Select(Quote)));
        }
    }

    /// <summary>
    /// Quotes a field that holds a tab, quote or line break, as CSV readers expect.
    /// </summary>
    private static string Quote(string field) =>
        field.IndexOfAny(['\t', '"', '\r', '\n']) < 0 ? field : $"\"{field.Replace("\"", "\"\"")}\"";

    /// <summary>
    /// Critical, and any other level, maps to NoEntry.
    /// </summary>
    private static string Symbol(LogLevel level) => level switch
    {
        LogLevel.Trace => Emoji.Memo,
        LogLevel.Debug => Emoji.MagnifyingGlass,
        LogLevel.Information => Emoji.Information,
        LogLevel.Warning => Emoji.Warning,
        LogLevel.Error => Emoji.CrossMark,
        _ => Emoji.NoEntry,
    };

    private sealed class TextFileLogger(TextFileLoggerProvider provider, string category) : ILogger
    {
        /// <summary>
        /// Scopes are not supported, so scope state never reaches the file.
        /// </summary>
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            if (!IsEnabled(logLevel))
            {
                return;
            }

            var details = formatter(state, exception);
            if (exception != null)
            {
                // The added line break means details that carry an exception are always quoted by
                // Quote.
                details += Environment.NewLine + exception;
            }

            provider.Write(logLevel, eventId, details, category);
        }
    }
}
