/*
 * Serves the text-file logger's files over HTTP: it lists them with file metadata, clears them
 * through the provider, parses one into events, or sends a copy for download or inline viewing.
 * Each request rebuilds the list from the provider's paths, and the route id is a file name
 * without its extension. Files are opened with FileShare.ReadWrite so the log the provider is
 * still writing can be read.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using NSwag.Annotations;
using System.IO;
using System.Net;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Wrappers;

namespace Lanretor.DeviceLink.Server.Controllers;

[ApiController]
public sealed class LogsController(
  IWebHostEnvironment environment,
  IApplication application,
  ITextFileLoggerProvider loggerProvider,
  ILogger<LogsController> logger) :
  ControllerBase
{
  IWebHostEnvironment Environment { get; set; } = environment;
  IApplication Application { get;  } = application;
  ITextFileLoggerProvider LoggerProvider { get;  } = loggerProvider;
  ILogger Logger { get; } = logger;
  HttpContext Context { get; }

  /// <summary>
  /// Deferred, so each enumeration re-reads file metadata, and a path whose file has gone makes
  /// FileInfo.Length throw. IsCurrent marks the path the provider is writing to now.
  /// </summary>
  IEnumerable<Log> GetAllLogs() =>
    LoggerProvider.AllLogPaths
      .Select(l =>
      {
        var file = new FileInfo(l);

        return new Log
        {
          Id = Path.GetFileNameWithoutExtension(l),
          Path = l,
          Size = file.Length,
          IsCurrent = l == LoggerProvider.LogPath,
          Created = file.CreationTime,
          Modified = file.LastWriteTime
        };
      })
      .OrderByDescending(l => l.Id);

  /// <summary>
  /// A copy of the log as it stands, since the current log may grow while it is being sent.
  /// </summary>
  static Stream Snapshot(Log log)
  {
    // ReadWrite sharing lets this open succeed while the logger holds the file open for writing.
    using var file = System.IO.File.Open(log.Path, FileMode.Open,
      FileAccess.Read, FileShare.ReadWrite);
    var stream = new MemoryStream();
    file.CopyTo(stream);
    // Rewound so the response copies the stream from its start rather than sending nothing.
    stream.Position = 0;
    return stream;
  }

  /// <summary>
  /// An iterator: the file opens on first enumeration and closes when enumeration ends, which
  /// LogEvents forces with ToArray before responding. The log is tab-separated with a header row,
  /// and clearing the bad-data and missing-field callbacks stops malformed or short lines from
  /// throwing.
  /// </summary>
  IEnumerable<Event> GetLogEvents(Log log)
  {
    using var stream = System.IO.File.Open(log.Path, FileMode.Open,
      FileAccess.Read, FileShare.ReadWrite);
    using var reader = new StreamReader(stream);
    using var csv = new CsvHelper.CsvReader(reader);
    csv.Configuration.Delimiter = "\t";
    csv.Configuration.HasHeaderRecord = true;
    csv.Configuration.BadDataFound = null;
    csv.Configuration.MissingFieldFound = null;    
    
    while (csv.Read())
    {
      csv.GetRecord<object>();
      // Columns are read by header name; Raised and Code are converted, so a value that cannot be
      // converted throws.
      yield return new Event
      {
        Symbol = csv.GetField<string>("Symbol"),
        Level = csv.GetField<string>("Level"),
        Raised = csv.GetField<DateTimeOffset>("Raised"),        
        Code = csv.GetField<int>("Code"),
        Details = csv.GetField<string>("Details"),
        Category = csv.GetField<string>("Category")
      };
    }
  }
  

  // GET
  [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Log>),
    Description = "Metadata about logs")]
  [HttpGet("api/v1/logs")]
  public IActionResult Logs()
  {
    var logs = GetAllLogs();

    return Ok(logs.ToArray());
  }
  
  [SwaggerResponse(HttpStatusCode.OK, null,
    Description = "Cleared logs")]
  [HttpGet("api/v1/logs/clear")]
  public IActionResult LogsClear()
  {
    LoggerProvider.Clear();
    
    return Ok();
  }

  [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Event>),
    Description = "Events a log contains")]
  [SwaggerResponse(HttpStatusCode.NotFound, null,
    Description = "Log not found")]
  [HttpGet("api/v1/logs/{id}/events")]
  public IActionResult LogEvents([FromRoute] string id)
  {
    // Two paths sharing one id make SingleOrDefault throw instead of choosing one.
    var log = GetAllLogs().SingleOrDefault(l => l.Id == id);

    if (log == null)
    {
      return NotFound();
    }

    var events = GetLogEvents(log);
    
    return Ok(events.ToArray()); 
  }

  [SwaggerResponse(HttpStatusCode.OK, null,
    Description = "Download the log as a text file")]
  [SwaggerResponse(HttpStatusCode.NotFound, null,
    Description = "Log not found")]
  [HttpGet("api/v1/logs/{id}/download")]
  public IActionResult LogDownload([FromRoute] string id)
  {
    var log = GetAllLogs().SingleOrDefault(l => l.Id == id);

    if (log == null)
    {
      return NotFound();
    }

    var stream = Snapshot(log);

    // A download name makes the response an attachment saved as the id plus .txt.
    return File(stream, "text/plain; charset=utf-8", log.Id + ".txt");
  }

  [SwaggerResponse(HttpStatusCode.OK, null,
    Description = "Open the log as a text file")]
  [SwaggerResponse(HttpStatusCode.NotFound, null,
    Description = "Log not found")]
  [HttpGet("api/v1/logs/{id}/open")]
  public IActionResult LogOpen([FromRoute] string id)
  {
    var logs = GetAllLogs();
    var log = logs.ToArray().SingleOrDefault(l => l.Id == id);

    if (log == null)
    {
      return NotFound();
    }

    var stream = Snapshot(log);

    // No download name is given, so no attachment header is sent and a browser can show the text
    // inline.
    return File(stream, "text/plain; charset=utf-8");
  }
}
