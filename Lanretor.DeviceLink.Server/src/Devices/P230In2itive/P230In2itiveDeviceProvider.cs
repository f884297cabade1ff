/*
 * Decides whether a newly seen device context is a P230 and, if so, builds and initializes the
 * device. Only network adapter contexts whose Id matches the adapter pattern pass, and Create then
 * runs under a retry policy, blocking on the result because TryCreateDevice is synchronous.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Polly;
using Lanretor.DeviceLink.Server.Exceptions;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Devices.P230In2itive {

	public sealed class P230In2itiveDeviceProvider : IDeviceProvider {

		private ILogger<P230In2itiveDevice> Logger { get; set; }
		private P230DeviceHttpClient Client { get; }

		/// <summary>
		/// Matches the fixed prefix, then H, M or V and five digits (e.g. HM12345), or the literal
		/// NULL; unanchored, so it may match inside a longer Id.
		/// </summary>
		private readonly string P230NetworkAdapterIdRegex = "USB\\\\VID_2102&PID_000F\\\\(H[MV]\\d{5}|NULL)";


		public P230In2itiveDeviceProvider(ILogger<P230In2itiveDevice> logger, P230DeviceHttpClient httpClient) {
			this.Logger = logger;
			this.Client = httpClient;
		}


		public bool TryCreateDevice(IDeviceContext context, out IDevice? device) {

			device = null;

			if (context is not INetworkDeviceContext networkAdapterContext) {
				return false;
			}

			// Check if the P230 is connected
			
			if (!Regex.IsMatch(context.Id, P230NetworkAdapterIdRegex)) {
				return false;
			}

			// Create an instance of the device

			var result = Policy.Handle<P230InitializeException>().WaitAndRetryAsync(new[] {
				TimeSpan.FromSeconds(3), TimeSpan.FromSeconds(5),
			}, onRetry: (exception, timeSpan) => {
				Logger.Log(LogEvent.P230In2itiveFailedToInitalize);

			}).ExecuteAndCaptureAsync(() => P230In2itiveDevice.Create(Logger, networkAdapterContext, Client)).GetAwaiter().GetResult();

			// Retries wait 3 then 5 seconds, so Create runs up to three times; a final
			// P230InitializeException comes back as a Failure outcome, not a throw.
			if (result.Outcome == OutcomeType.Failure) {
				Logger.Log(LogEvent.P230In2itiveFailedToInitalize);
				return false;
			}

			device = result.Result;
			return true;
		}
	}
}
