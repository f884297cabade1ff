/*
 * Exposes the installed applications over HTTP in three ways. It lists them through the manager's
 * API projection. It runs a command by finding a public instance method marked with
 * DeviceCommandAttribute by case-insensitive name, binding the request body to its one parameter
 * and turning its return type into a response. It runs a WebSocket session for a CalEcgApplication
 * that relays commands and drains its ResponseQueue. The environment in Settings decides whether
 * command lists are published.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NSwag.Annotations;
using Lanretor.DeviceLink.Server.Devices.CalEcg;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Controllers
{
    #region ApplicationController class

    /// <summary>
    /// API controller for /api/v1/applications paths.
    /// </summary>
    [ApiController]
    public sealed class ApplicationController : BaseController
    {
        #region Private Properties

        private ILogger<ApplicationController> Logger { get; }

        private IApplicationManager ApplicationManager { get; }

        private Models.Settings Settings { get; }

        #endregion


        #region Constructors

        public ApplicationController
        (
            ILogger<ApplicationController> logger,
            IApplicationManager applicationManager,
            IOptionsSnapshot<Models.Settings> settingsSnapshot
        )
        {
            Logger = logger;
            ApplicationManager = applicationManager;
            // IOptionsSnapshot is request-scoped, so reading Value once here gives each request
            // the configuration that was current when it began.
            Settings = settingsSnapshot.Value;
        }
        #endregion


        #region Public Endpoints

        /// <summary>
        /// Lists all applications.
        /// </summary>
        [HttpGet("api/v1/applications")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(IEnumerable<Models.Application>), Description = "Metadata about installed applications")]
        public IActionResult Applications()
        {
            // ToArray runs the lazy projection before the response is written, and an application
            // id that no longer resolves shows up as a null element.
            return Ok(ApplicationManager.GetApplicationForApi(Settings.Environment).ToArray());
        }

        /// <summary>
        /// Sends a command to the specified application.
        /// </summary>
        [HttpPost("api/v1/applications/{applicationId}/{command}")]
        [SwaggerResponse(HttpStatusCode.OK, typeof(object), Description = "Application command successful")]
        [SwaggerResponse(HttpStatusCode.BadRequest, typeof(object), Description = "One or more inputs are invalid")]
        [SwaggerResponse(HttpStatusCode.NotFound, null, Description = "Application was not found")]
        public async Task<IActionResult> ApplicationCommand
        (
            [FromRoute, Required] Guid applicationId,
            [FromRoute, Required] string command,
            [FromBody] dynamic? json
        )
        {
            // Find correct application to execute against
            IApplication application = ApplicationManager.GetApplication(applicationId);

            if (application is null)
                return NotFound();

            // Search for correct method
            IEnumerable<MethodInfo> methods = application
                .GetType()
                .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                .Where(m =>
                    m.HasCustomAttribute<DeviceCommandAttribute>() &&
                    string.Equals(m.Name, command, StringComparison.InvariantCultureIgnoreCase));

            // Find correct one for inputs
            if (methods.Count() < 1)
                return NotFound();
            else if (methods.Count() > 1)
                throw new ArgumentException($"More than one command found for application", nameof(command));

            // The count checks above leave exactly one match. For example, route command
            // "getstatus" selects a method named GetStatus, because the name test uses
            // InvariantCultureIgnoreCase.
            MethodInfo method = methods.Single();

            // Resolve arguments and match up with body
            ParameterInfo[] arguments = method.GetParameters();

            // The whole body binds to one argument, so only commands with zero or one parameter
            // are supported; a command with two parameters throws here instead of returning 400.
            if (arguments.Length > 1)
                throw new ArgumentException("Command accepts more than one parameter", nameof(command));

            object[] payload = Array.Empty<object>();

            if (arguments.Length == 1)
            {
                // Cast content to expected type
                Type modelType = arguments.Single().ParameterType;

                // The dynamic body goes out to JSON text and back so it can be rebound to the
                // parameter's concrete type, which is known only at run time; a missing body
                // serializes as the literal null.
                string bodyString = JsonConvert.SerializeObject(json);
                object body = JsonConvert.DeserializeObject(bodyString, modelType);

                // Validate it and refuse if invalid
                if (TryValidateModel(body) is false)
                {
                    // TryValidateModel records data-annotation failures in ModelState, and
                    // ValidationProblem returns them as a 400 problem response.
                    return ValidationProblem();
                }

                payload = new[]
                {
                    body
                };
            }

            // The order of the checks matters. Task<Stream> and plain Task are caught before the
            // general awaitable branch, so a stream goes to HashedStream and a plain Task returns
            // an empty 200 instead of having a Result read.
            try
            {
                // Invoke method and convert result to IActionResult
                if (method.ReturnType == typeof(Task<Stream>))
                {
                    // Invoke async method through reflection and send to client
                    Stream stream = await (Task<Stream>)method.Invoke(application, payload);

                    return HashedStream(stream);
                }
                else if (method.ReturnType == typeof(Stream))
                {
                    // Invoke synchronous method through reflection and send to client
                    Stream stream = (Stream)method.Invoke(application, payload);

                    return HashedStream(stream);
                }
                else if (method.ReturnType == typeof(Task))
                {
                    // Async method that may not return a value
                    await (Task)method.Invoke(application, payload);

                    return Ok();
                }
                else if (method.ReturnType == typeof(void))
                {
                    // Synchronous method that may not return a value
                    method.Invoke(application, payload);

                    return Ok();
                }
                else if (method.IsAsync())
                {
                    // Async method that may have a return value
                    Task task = (Task)method.Invoke(application, payload);
                    // Awaiting first means a faulted task throws its own exception here, not a
                    // TargetInvocationException, and reading Result below does not block.
                    await task;

                    // The task's generic argument is unknown at compile time, so Result is read
                    // through dynamic; a completed Task<int> holding 5 yields Ok(5).
                    return Ok(((dynamic)task).Result);
                }
                else
                {
                    // Arbitrary method that returns an object but cannot be awaited
                    object result = method.Invoke(application, payload);

                    return Ok(result);
                }
            }
            catch (TargetInvocationException tiex)
            {
                // Invoke wraps exceptions that the command throws synchronously, so the inner
                // exception is rethrown to give callers the command's own exception type.
                throw tiex.InnerException;
            }
        }

        /// <summary>
        /// Connects a WebSocket to the CalECG application's device reader: each text message
        /// {"command": ..., "data": {...}} is answered with the JSON of the command's result, then
        /// with the reports the reader has queued.
        /// </summary>
        [HttpGet("api/v1/applications/{applicationId}/socket")]
        [SwaggerResponse(HttpStatusCode.SwitchingProtocols, null, Description = "WebSocket connected")]
        [SwaggerResponse(HttpStatusCode.BadRequest, null, Description = "Not a WebSocket request")]
        [SwaggerResponse(HttpStatusCode.NotFound, null, Description = "Application was not found")]
        public async Task<IActionResult> ApplicationSocket([FromRoute, Required] Guid applicationId)
        {
            // Only a CalEcgApplication can back a socket, so an unknown id or any other
            // application type gets 404. This check runs before the WebSocket test, so a plain GET
            // to an unknown id also gets 404.
            if (ApplicationManager.GetApplication(applicationId) is not CalEcgApplication application)
                return NotFound();

            if (!HttpContext.WebSockets.IsWebSocketRequest)
                return BadRequest();

            // Socket replies use MVC's Newtonsoft serializer settings, so they are formatted the
            // same way as HTTP JSON responses.
            var serializerSettings = HttpContext.RequestServices.GetService<IOptions<MvcNewtonsoftJsonOptions>>().Value.SerializerSettings;
            using var socket = await HttpContext.WebSockets.AcceptWebSocketAsync();
            // OpenAsync runs before the try, so the Terminate in the finally follows only an open
            // that completed.
            await application.OpenAsync();
            try
            {
                // A message longer than this buffer arrives over several reads, which the inner
                // loop appends to the MemoryStream; a 10,000-byte message takes reads of 4096,
                // 4096 and 1808 bytes.
                var buffer = new byte[4096];
                while (true)
                {
                    using var message = new MemoryStream();
                    WebSocketReceiveResult received;
                    do
                    {
                        // RequestAborted cancels a pending receive when the client disconnects,
                        // and the resulting exception leaves the loop through the finally, which
                        // terminates the application.
                        received = await socket.ReceiveAsync(buffer, HttpContext.RequestAborted);
                        message.Write(buffer, 0, received.Count);
                    }
                    while (!received.EndOfMessage);

                    // A close frame gets a normal closure in reply and ends the session without
                    // its payload being parsed.
                    if (received.MessageType == WebSocketMessageType.Close)
                    {
                        await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, HttpContext.RequestAborted);
                        break;
                    }

                    // Each message must be a UTF-8 JSON object; text that does not parse as one
                    // throws and ends the session through the finally.
                    var request = JObject.Parse(Encoding.UTF8.GetString(message.ToArray()));
                    // A request with no data property passes null, because ToDynamic's discard arm
                    // returns the token unchanged.
                    object result = await application.SendCommand((string)request["command"], ToDynamic(request["data"]));
                    await Send(socket, JsonConvert.SerializeObject(result, serializerSettings));

                    // Queued reports are sent after the command's own reply, each as one text
                    // message, until the queue is empty at that moment; a report queued later
                    // waits for the next request.
                    while (application.ResponseQueue.TryDequeue(out var response))
                        await Send(socket, response);
                }
            }
            finally
            {
                application.Terminate();
            }

            return new EmptyResult();
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Setting endOfMessage to true sends each string as one complete text message, and the
        /// default token means RequestAborted does not cancel a send.
        /// </summary>
        private static async Task Send(WebSocket socket, string text)
            => await socket.SendAsync(Encoding.UTF8.GetBytes(text), WebSocketMessageType.Text, true, default);

        /// <summary>
        /// The data as an object whose members are what SendCommand's typed parameters take:
        /// integers as int, text as string.
        /// </summary>
        private static object ToDynamic(JToken token) => token switch
        {
            JObject data => data.Properties().Aggregate(new ExpandoObject(), (expando, property) =>
            {
                ((IDictionary<string, object>)expando)[property.Name] = ToDynamic(property.Value);
                // Aggregate passes one ExpandoObject through every property, so it must be
                // returned at each step. Nested objects become nested expandos and integers become
                // int; values outside the int range fail to convert. Other values unwrap to their
                // CLR value, and arrays stay JTokens. For example, {"rate":250,"mode":"run"} gives
                // rate 250 and mode "run".
                return expando;
            }),
            JValue { Type: JTokenType.Integer } value => value.ToObject<int>(),
            JValue value => value.Value,
            _ => token,
        };
        #endregion
    }
    #endregion
}
