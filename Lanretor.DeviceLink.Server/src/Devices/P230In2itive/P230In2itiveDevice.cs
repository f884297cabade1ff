/*
 * Wraps a P230 device reached over a USB virtual network adapter, turning each device command into
 * an HTTP call through the shared P230DeviceHttpClient. Create builds the object and runs
 * Initialize, which calls DeviceIdentification to fill Serial, Firmware and FirmwareVersion;
 * CheckForReboot runs Initialize again after a restart. Reads use GET with JSON and an optional
 * lastRecordID filter, while management actions send PUT requests to /manage with query flags and
 * expect no body. On HttpRequestException most calls log a LogEvent and then return null, rethrow
 * or carry on, depending on the method. DeviceIdentification instead throws
 * P230InitializeException, the type both retry policies wait on.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Polly;
using Lanretor.DeviceLink.Server.Controllers;
using Lanretor.DeviceLink.Server.Devices.Generic.Models;
using Lanretor.DeviceLink.Server.Devices.P230In2itive.Models;
using Lanretor.DeviceLink.Server.Exceptions;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Resources;
using Lanretor.Vcd.Extensions;
using Lanretor.Vcd.Helpers;
using Lanretor.Vcd.Models;

namespace Lanretor.DeviceLink.Server.Devices.P230In2itive {
	/// <summary>
	/// Serial, Firmware and FirmwareVersion are set only by Initialize, so they are filled once
	/// Create has finished; a device built straight through the constructor leaves them null.
	/// </summary>
	public sealed class P230In2itiveDevice : IDevice {

		private ILogger<P230In2itiveDevice> Logger { get; }
		private P230DeviceHttpClient Client { get; }

		public string Serial { get; set; }
		public string Firmware { get; set; }
		public Version FirmwareVersion { get; set; }
		public DeviceType Type { get; } = DeviceType.P230In2itive;
		public string Hardware { get; } = "Not Applicable";
		public string Connection { get; }
		public DeviceStatus Status { get; set; }


		/// <summary>
		/// context is only checked for null; nothing from it is stored, and Connection is a fixed
		/// label rather than a value read from the adapter.
		/// </summary>
		public P230In2itiveDevice(ILogger<P230In2itiveDevice> logger, INetworkDeviceContext context, P230DeviceHttpClient httpClient) {

			if (context == null) {
				throw new ArgumentNullException(nameof(context));
			}

			this.Client = httpClient;
			this.Logger = logger;
			
			this.Connection = "USB (Virtual Network Adapter)";
		}
		
		/// <summary>
		/// Use this instead of the constructor: it awaits Initialize, so a returned device already
		/// has its identity filled in, and a failed identification reaches the caller as
		/// P230InitializeException.
		/// </summary>
		public static async Task<P230In2itiveDevice> Create(ILogger<P230In2itiveDevice> logger, 
			INetworkDeviceContext context, P230DeviceHttpClient httpClient) {

			var device = new P230In2itiveDevice(logger, context, httpClient);
			await device.Initialize();
			return device;
		}


		[DeviceCommand(false)]
		public async Task<DeviceInformationWrapper> DeviceIdentification() {
			
			// Get information about this device

			try {
				// Any HTTP failure becomes P230InitializeException, so Initialize, and through it
				// Create and CheckForReboot, fail with the one exception type their Polly policies
				// retry on.
				return await Client.GetAsync<DeviceInformationWrapper>(new Uri("/device", UriKind.Relative), "application/json");

			} catch (HttpRequestException ex) {
				Logger.Log(LogEvent.P230In2itiveFailedDeviceIdentification);
				throw new P230InitializeException();
			}
		}

		[DeviceCommand(false)]
		public async Task<SubjectWrapper> GetSubject() {

			// Get the information about the current subject of the phFrame

			try {
				return await Client.GetAsync<SubjectWrapper>(new Uri("/subject", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				// Failure is logged and reported as a null result rather than thrown.
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveSubject);
				return null;
			}
		}

		[DeviceCommand(false)]
		public async Task<DeviceAuditTrailWrapper> GetAudit(LastRecordIDResult? lastRecordID = null) {
			
			// Get the audit trail from the device

			try {
				// The filter is skipped when the wrapper is null, holds no value or holds
				// Guid.Empty, so all three fetch the full list; otherwise the Guid is written in
				// its default hyphenated 36-character form after lastRecordID=.
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<DeviceAuditTrailWrapper>(new Uri("/audit", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<DeviceAuditTrailWrapper>(new Uri($"/audit?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveAuditTrail);
				return null;
			}
		}

		[DeviceCommand(false)]
		public async Task<CalibrationWrapper?> GetAccuracy(LastRecordIDResult? lastRecordID = null) {

			// Get the accuracy results from the device

			try {
				// Same lastRecordID rule as GetAudit, applied to /accuracy; failures also give
				// null.
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<CalibrationWrapper?>(new Uri("/accuracy", UriKind.Relative), "application/json");
				}


				// Otherwise, add the last known record ID

				return await Client.GetAsync<CalibrationWrapper?>(new Uri($"/accuracy?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveAccuracy);
				return null;
			}
		}

		[DeviceCommand(false)]
		public async Task<DiarySessionCollection> GetSession(LastRecordIDResult? lastRecordID = null) {
			
			// Get the symptoms diary sessions from the device
			
			try {
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<DiarySessionCollection>(new Uri("/session", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<DiarySessionCollection>(new Uri($"/session?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				// Unlike the audit, accuracy, alerts and compliance reads, a session read failure
				// is rethrown after logging, so the caller sees the HttpRequestException.
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveSessions);
				throw;
			}
		}

		[DeviceCommand(false)]
		public async Task<DiaryAlertsCollection> GetAlerts(LastRecordIDResult? lastRecordID = null) {
			
			// Get the alerts from the device

			try {

				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<DiaryAlertsCollection>(new Uri("/alerts", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<DiaryAlertsCollection>(new Uri($"/alerts?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveAlerts);
				return null;
			}

		}

		[DeviceCommand(false)]
		public async Task<DiaryComplianceCollection> GetCompliance(LastRecordIDResult? lastRecordID = null) {

			// Get the compliance data from the device
			
			try {
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<DiaryComplianceCollection>(new Uri("/compliance", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<DiaryComplianceCollection>(new Uri($"/compliance?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveCompliance);
				return null;
			}
		}

		
		[DeviceCommand(false)]
		public async Task SetTime(DateTimeResult dateTime) {

			// Set the time of the device

			try {

				// Checked inside the try so this DeviceApiException is logged by the first catch
				// with its message and then rethrown.
				if (dateTime == null || !dateTime.DateTime.HasValue) {
					throw new DeviceApiException("The date time of the device cannot be set to null");
				}

				// The offset time is converted to UTC and written with the round-trip "o" format,
				// giving yyyy-MM-ddTHH:mm:ss.fffffffZ whatever the server culture is.
				var request = new Uri("/manage?setTimeUTC=" + dateTime.DateTime.Value.UtcDateTime.ToString("o", CultureInfo.InvariantCulture), UriKind.Relative);
				await Client.ResponselessAsync(request, HttpMethod.Put, "application/xml");

			} catch (DeviceApiException ex) {
				Logger.Log(LogEvent.P230In2itiveFailedToSetTimeOnDevice, ex.Message);
				throw;

			} catch (HttpRequestException) {
				// HTTP failures are only logged, so the caller gets a completed task either way.
				Logger.Log(LogEvent.P230In2itiveFailedToSetTimeOnDevice);
			}

		}

		[DeviceCommand(true)]
		public async Task Reset() {

			// Reset the phFrame clearing memory

			await ClearMemory();
			// ClearMemory swallows HTTP errors, so Restart is still attempted when clearing fails.
			await Restart();
		}

		[DeviceCommand(true)]
		public async Task Restart() {

			try {
				var request = new Uri("/manage?restart", UriKind.Relative);
				await Client.ResponselessAsync(request, HttpMethod.Put, "application/xml");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRestartDevice);
			}
		}

		[DeviceCommand(false)]
		public async Task RestartWithWait() {

			try {
				var request = new Uri("/manage?restart", UriKind.Relative);
				await Client.ResponselessAsync(request, HttpMethod.Put, "application/xml");

				// Unlike Restart, this waits for the device to come back and reads its identity
				// again; if every retry fails, the P230InitializeException is not caught here and
				// reaches the caller.
				await CheckForReboot();


			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRestartDevice);
			}
		}

		[DeviceCommand(false)]
		public async Task ClearMemory() {

			try {
				var request = new Uri("/manage?clearMemory", UriKind.Relative);
				await Client.ResponselessAsync(request, HttpMethod.Put, "application/xml");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToClearMemory);
			}
		}
		
		[DeviceCommand(false)]
		public async Task LaunchAccuracyRoutine(AccuracyRoutineMutation mutation) {
			
			// Process a launch accuracy routine request

			try {
				// Thrown inside the try, but only HttpRequestException is caught, so it reaches
				// the caller.
				if (mutation == null) {
					throw new ArgumentNullException(nameof(mutation));
				}

				// Configure the URI

				var uriBuilder = new UriBuilder { Path = "/manage" };
				// Both factors must be present to be sent; if either is null the routine is
				// launched without factors. FormattableString.Invariant keeps decimal points
				// culture-neutral, e.g. 1.05 and 0.98 give
				// launchAccuracyRoutine&Exp=1.05&Insp=0.98.
				if (mutation.ExpiratoryFactor != null && mutation.InspiratoryFactor != null) {
					uriBuilder.Query = FormattableString.Invariant($"launchAccuracyRoutine&Exp={mutation.ExpiratoryFactor}&Insp={mutation.InspiratoryFactor}");
				} else {
					uriBuilder.Query = $"launchAccuracyRoutine";
				}

				// Process the request in device

				var uri = new Uri(uriBuilder.Uri.PathAndQuery, UriKind.Relative);
				// UriBuilder fills in a default scheme and host, which is why only PathAndQuery
				// was kept above, to form a URI relative to the client's base address.
				await Client.ResponselessAsync(uri, HttpMethod.Put, "application/xml");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToLaunchAccuracy);
			}
		}

		[DeviceCommand(false)]
		public async Task<VcdModel> ConfigurationUpdate(WebPortal.Client.DeviceConfiguration model) {

			// Update the device configuration sending the .vxc type payload

			try {

				// Every exception in this method, this ArgumentNullException included, ends in the
				// catch-all below and comes back as an error model rather than a throw.
				if (model is null) {
					throw new ArgumentNullException(nameof(model));
				}

				// Create a VXC Model from the supplied configuration

				var vxc = BaseVcdModel.Create();

				// Each supplied resource is copied field by field into a fresh VCD model; an empty
				// Resource list yields a model with no resources.
				vxc.Resources = [];
				foreach (var item in model.Resource) {
					vxc.Resources.Add(
						new VcdConfigModel {
							ConfigurationType = item.Type,
							Content = item.Content,
							Text = item.Text,
							Version = item.Version,
							SoftwareFileChecksum = item.SoftwareFileChecksum,
							SoftwareFileName = item.SoftwareFileName,
							SubType = item.SubType,
						}
					);
				}

				// Encrypt the payload to the device

				var xml = EncryptHelper.EncryptVcd(vxc, "application/xml").ToXml<VcdEncryptedModel>();

				// Post the payload to the device and return the device response

				var uri = new Uri("configuration", UriKind.Relative);
				// The device's reply is passed back as the VcdModel result.
				return await Client.PostAsync(uri, xml);

			} catch (Exception) {
				Logger.Log(LogEvent.P230In2itiveFailedUpdateDeviceConfiguration);
				// The error text is the Description of the LogEventAttribute on the same log
				// event, wrapped by WrapVcdError with code 400.
				return WrapVcdError(LogEvent.P230In2itiveFailedUpdateDeviceConfiguration.GetAttribute<LogEventAttribute>().Description);
			}
		}

		[DeviceCommand(false)]
		public async Task<string?> ApplicationUpdate(ApplicationUpdatePackage applicationPackage) {

			try {
				// A null package throws past the catch, which handles only HttpRequestException.
				if (applicationPackage == null) {
					throw new ArgumentNullException(nameof(applicationPackage));
				}

				// A separate HttpClient downloads from the package's absolute URI, and the whole
				// package is held in memory before it is posted.
				using var applicationPackageClient = new HttpClient();

				// Obtain the application package data from the supplied URI
				// 
				// Note: Stream can't be used because need to deterministically dispose this reference in the device communications

				var bytes = await applicationPackageClient.GetByteArrayAsync(new Uri(applicationPackage.Package));

				// Post the firmware to the device

				return await Client.PostAsync(new Uri("updatePackage", UriKind.Relative), bytes);

			} catch (HttpRequestException) {
				// Covers a failed download as well as a failed post; either gives null.
				Logger.Log(LogEvent.P230In2itiveFailedUpdateDeviceFirmware);
				return null;
			}
		}

		[DeviceCommand(false)]
		public async Task SetAuthenticationKey(string key) {

			// Set the authentication key on the device
			// no response so no exception can be thrown from corrupt device response

			if (string.IsNullOrWhiteSpace(key)) {
				// Thrown before the try, so it is neither caught nor logged here.
				throw new DeviceApiException("Invalid authentication key specified.");
			}

			try {
				// The key is percent-escaped so characters such as & or = cannot break the query
				// string.
				var request = new Uri("/manage?setWpKey=" + Uri.EscapeDataString(key), UriKind.Relative);
				await Client.ResponselessAsync(request, HttpMethod.Put, "application/xml");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToSetAuthenticationKey);
			}
		}
		

		[DeviceCommand(false)]
		public async Task<FvcSessionCollection> GetHomeSpirometrySessions(LastRecordIDResult? lastRecordID = null) {

			// Get the home spirometry data sessions from the device
			
			try {
				// Same lastRecordID rule; like GetSession, the home spirometry reads rethrow after
				// logging.
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<FvcSessionCollection>(new Uri("/homeSpirometry", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<FvcSessionCollection>(new Uri($"/homeSpirometry?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveHomeSpirometrySessions);
				throw;
			}

		}

		[DeviceCommand(false)]
		public async Task<SpirometryAnalysisSetCollection> GetHomeSpirometrySessionAnalysis(LastRecordIDResult? lastRecordID = null) {

			// Get the hs session analysis sets from the device
			
			try {
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<SpirometryAnalysisSetCollection>(new Uri("/hsSessionAnalysis", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<SpirometryAnalysisSetCollection>(new Uri($"/hsSessionAnalysis?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveHomeSpirometrySessionAnalysisSets);
				throw;
			}
		}

		[DeviceCommand(false)]
		public async Task<SpirometryAnalysisSetTestCollection> GetHomeSpirometryTestAnalysis(LastRecordIDResult? lastRecordID = null) {

			// Get the hs test analysis sets from the device
			
			try {
				if (lastRecordID == null || !lastRecordID.LastRecordID.HasValue || lastRecordID.LastRecordID == Guid.Empty) {
					// No record ID, so request without one

					return await Client.GetAsync<SpirometryAnalysisSetTestCollection>(new Uri("/hsTestAnalysis", UriKind.Relative), "application/json");
				}

				// Otherwise, add the last known record ID

				return await Client.GetAsync<SpirometryAnalysisSetTestCollection>(new Uri($"/hsTestAnalysis?lastRecordID={lastRecordID.LastRecordID}", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveHomeSpirometryTestAnalysisSets);
				throw;
			}
		}

		[DeviceCommand(false)]
		public async Task<WebPortal.Client.DeviceConfiguration?> GetConfiguration() {

			// Retrieve the configuration resource from the device
			
			try {
				return await Client.GetAsync<WebPortal.Client.DeviceConfiguration?>(new Uri("/diaryConfig", UriKind.Relative), "application/json");

			} catch (HttpRequestException) {
				Logger.Log(LogEvent.P230In2itiveFailedToRetrieveConfigurationFiles);
				// Configuration read failures are also rethrown after logging.
				throw;
			}
		}

		/// <summary>
		/// Waits a fixed 15 seconds, then retries Initialize only on P230InitializeException. With
		/// fastFirst false the backoff starts at 10 seconds and doubles, giving waits of 10, 20,
		/// 40, 80 and 160 seconds, so there are up to six Initialize attempts across about 310
		/// seconds of waiting.
		/// </summary>
		private async Task CheckForReboot() {

			// Wait for the device to complete the restart

			await Task.Delay(15000);

			var retryDelays = Polly.Contrib.WaitAndRetry.Backoff.ExponentialBackoff(TimeSpan.FromSeconds(10), retryCount: 5, fastFirst: false);

			await Polly.Policy.Handle<P230InitializeException>().WaitAndRetryAsync(retryDelays, onRetry: (exception, timeSpan) => {
				Logger.Log(LogEvent.P230In2itiveFailedToInitalize);
			}).ExecuteAsync(() => Initialize());
		}

		/// <summary>
		/// Reads identity through DeviceIdentification, so an unreachable device fails with
		/// P230InitializeException. FirmwareVersion is null when the version text does not parse
		/// ("1.2.3" parses, "1.2b" does not), while Firmware always combines both parts, e.g.
		/// "1.2.3 (x)".
		/// </summary>
		private async Task Initialize() {

			// Initialize the device to update key properties

			var information = await DeviceIdentification();

			Serial = information.DeviceInformation.SerialNumber;
			FirmwareVersion = Version.TryParse(information.DeviceInformation.Application.Version, out var version) ? version : null;
			Firmware = $"{information.DeviceInformation.Application.Version} ({information.DeviceInformation.Application.Value})";
		}

		/// <summary>
		/// Builds an otherwise empty VcdModel carrying one error with code 400 and the given
		/// message.
		/// </summary>
		private VcdModel WrapVcdError(string message) {

			var error = new VcdModel();
			error.AddError(400, message);
			return error;
		}

		/// <summary>
		/// Nothing is released here; the injected client and logger are left undisposed.
		/// </summary>
		public void Dispose() {
		}
	}
}
