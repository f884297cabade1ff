#region Required Namespaces

using Lanretor.DeviceLink.Server.Middleware.Logging;

using Microsoft.Extensions.Logging;

#endregion

namespace Lanretor.DeviceLink.Server.Resources
{
    /// <summary>
    /// Each member is a numbered log event whose LogEvent attribute supplies the level and message
    /// template; the numeric value serves as the event id, so values must stay unique and existing
    /// ones must not be renumbered. Placeholders such as '{0}' and '{1}' are filled in order, so
    /// callers must pass arguments matching the count in the template.
    /// </summary>
    public enum LogEvent
	{
		/// <summary>
		/// "New device context '{0}' detected"
		/// </summary>
		[LogEvent(LogLevel.Debug, "New device context '{0}' detected")]
		NewDeviceContextDetected = 1000,

		/// <summary>
		/// "New device '{0}' found as '{1}'"
		/// </summary>
		[LogEvent(LogLevel.Information, "New device '{0}' found as '{1}'")]
		NewDeviceConnected = 1001,

		/// <summary>
		/// "No device provider found for device context '{0}'"
		/// </summary>
		[LogEvent(LogLevel.Debug, "No device provider found for device context '{0}'")]
		NoDeviceProviderFound = 1002,

		/// <summary>
		/// "Sent device '{0}' the command '{1}'"
		/// </summary>
		[LogEvent(LogLevel.Debug, "Sent device '{0}' the command '{1}'")]
		SentDeviceCommand = 1003,


		/// <summary>
		/// "Configuration file '{0}' on '{1}' is invalid"
		/// </summary>
		[LogEvent(LogLevel.Critical, "Configuration file '{0}' on '{1}' is invalid")]
		VitaloJak1InvalidConfiguration = 2000,

		/// <summary>
		/// "Microphone file '{0}' on '{1}' is missing"
		/// </summary>
		[LogEvent(LogLevel.Critical, "Microphone file '{0}' on '{1}' is missing")]
		VitaloJak1MissingMicrophoneFile = 2001,


		/// <summary>
		/// "Sensor file '{0}' on '{1}' is missing"
		/// </summary>
		[LogEvent(LogLevel.Critical, "Sensor file '{0}' on '{1}' is missing")]
		VitaloJak1MissingSensorFile = 2002,
		
		/// <summary>
		/// "Log file '{0}' on '{1}' is missing"
		/// </summary>
		[LogEvent(LogLevel.Warning, "Log file '{0}' on '{1}' is missing")]
		VitaloJak1MissingLogFile = 2003,

		/// <summary>
		/// "Log file '{0}' on '{1}' is invalid"
		/// </summary>
		[LogEvent(LogLevel.Warning, "Log file '{0}' on '{1}' is invalid")]
		VitaloJak1InvalidLogFile = 2004,
		

		/// <summary>
		/// "Configuration file '{0}' on '{1}' is missing"
		/// </summary>
		[LogEvent(LogLevel.Critical, "Configuration file '{0}' on '{1}' is missing")]
		VitaloJak1MissingConfigurationFile = 2005,


		/// <summary>
		/// Events from 2100 up record VitaloJAK1 configuration steps at Information level, separate
		/// from the 2000 range of file problems for the same device.
		/// </summary>
		[LogEvent(LogLevel.Information, "Retrieving VitaloJAK1 Configuration")]
		VitaloJak1RetrievingConfiguration = 2101,
		
		/// <summary>
		/// The template names "VitaloJAK" without the 1, unlike the member name; searches over log
		/// text should allow for either form.
		/// </summary>
		[LogEvent(LogLevel.Information, "Setting VitaloJAK Configuration")]
		VitaloJak1SettingConfiguration = 2102,


		/// <summary>
		/// "Failed to retrieve device identification information."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve device identification information.")]
		P230In2itiveFailedDeviceIdentification = 3100,

		/// <summary>
		/// "Failed to update device configuration."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to update device configuration.")]
		P230In2itiveFailedUpdateDeviceConfiguration = 3101,

		/// <summary>
		/// "Failed to restart the device."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to restart the device.")]
		P230In2itiveFailedToRestartDevice = 3102,

		/// <summary>
		/// "Failed to clear the device's memory."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to clear the device's memory.")]
		P230In2itiveFailedToClearMemory = 3103,

		/// <summary>
		/// "Failed to retrieve device audit trail."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve device audit trail.")]
		P230In2itiveFailedToRetrieveAuditTrail = 3104,

		/// <summary>
		/// "Failed to retrieve the subject on the device."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve the subject on the device.")]
		P230In2itiveFailedToRetrieveSubject = 3105,

		/// <summary>
		/// "Failed to set the date/time on the device."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to set the date/time on the device.")]
		P230In2itiveFailedToSetTimeOnDevice = 3106,

		/// <summary>
		/// "Failed to launch accuracy testing routine."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to launch accuracy testing routine.")]
		P230In2itiveFailedToLaunchAccuracy = 3107,

		/// <summary>
		/// "Failed to retrieve accuracy testing history."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve accuracy testing history.")]
		P230In2itiveFailedToRetrieveAccuracy = 3108,

		/// <summary>
		/// "Failed to retrieve sessions."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve sessions.")]
		P230In2itiveFailedToRetrieveSessions = 3109,

		/// <summary>
		/// "Failed to initalize the In2itive e-Diary device"
		/// </summary>
		[LogEvent(LogLevel.Critical, "Failed to initalize the In2itive e-Diary device")]
		P230In2itiveFailedToInitalize = 3110,

		/// <summary>
		/// "Failed to update device firmware."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to update device firmware.")]
		P230In2itiveFailedUpdateDeviceFirmware = 3111,

		/// <summary>
		/// "Failed to set authentication key."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to set authentication key.")]
		P230In2itiveFailedToSetAuthenticationKey = 3112,

		/// <summary>
		/// "Failed to retrieve device alerts."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve device alerts.")]
		P230In2itiveFailedToRetrieveAlerts = 3113,

		/// <summary>
		/// "Failed to retrieve device compliance."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve device compliance.")]
		P230In2itiveFailedToRetrieveCompliance = 3114,

		/// <summary>
		/// "Failed to retrieve home spirometry sessions."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve home spirometry sessions.")]
		P230In2itiveFailedToRetrieveHomeSpirometrySessions = 3115,

		/// <summary>
		/// "Failed to retrieve home spirometry session analysis sets."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve home spirometry session analysis sets.")]
		P230In2itiveFailedToRetrieveHomeSpirometrySessionAnalysisSets = 3116,

		/// <summary>
		/// "Failed to retrieve home spirometry test analysis sets."
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve home spirometry test analysis sets.")]
		P230In2itiveFailedToRetrieveHomeSpirometryTestAnalysisSets = 3117,

		/// <summary>
		/// "Failed to retrieve the device configuration files"
		/// </summary>
		[LogEvent(LogLevel.Error, "Failed to retrieve the device configuration files")]
		P230In2itiveFailedToRetrieveConfigurationFiles = 3118,


		/// <summary>
		/// "Configuring device DateTime to '{0}'"
		/// </summary>
		[LogEvent(LogLevel.Information, "Configuring device DateTime to '{0}'")]
		StatStripXpress2ConfigureDateTime = 6000,
		
		/// <summary>
		/// '{0}' receives the raw command data, so anything placed in a command is written to the
		/// log at Information level.
		/// </summary>
		[LogEvent(LogLevel.Information, "Raw Command Data: '{0}'")]
		StatStripXpress2RawCommandData = 6001,
		
		[LogEvent(LogLevel.Information, "Configuring device settings")]
		StatStripXpress2ConfigureSettings = 6002,
		
		[LogEvent(LogLevel.Information, "Getting device settings")]
		StatStripXpress2GetSettings = 6003,
		
		[LogEvent(LogLevel.Information, "CRC Passed")]
		StatStripXpress2CRCPassed = 6004,
		
		[LogEvent(LogLevel.Information, "Clearing Results")]
		StatStripXpress2ClearingResults = 6005,
		
		[LogEvent(LogLevel.Information, "Getting DateTime")]
		StatStripXpress2GettingDateTime = 6006,
		
		[LogEvent(LogLevel.Information, "Getting Results")]
		StatStripXpress2GettingResults = 6007,
		
		/// <summary>
		/// '{0}' is the retry count; each failed attempt logs once at Error before the limit is
		/// reached.
		/// </summary>
		[LogEvent(LogLevel.Error, "Command failed, retry '{0}'")]
		StatStripXpress2SendCommandFailed = 6600,

		/// <summary>
		/// '{0}' is the attempt number on which the integrity check failed, so one command can log
		/// this several times.
		/// </summary>
		[LogEvent(LogLevel.Error, "Try '{0}'. Data integrity check failed")]
		StatStripXpress2DataIntegrityFailed = 6601,
		
		/// <summary>
		/// Events from 6700 up are Critical and mark the point after which no further retries
		/// occur, compared with the per-attempt Error events in the 6600 range.
		/// </summary>
		[LogEvent(LogLevel.Critical, "Command failed. Retry limit exceeded")]
		StatStripXpress2CommandFailedCritical = 6700,

		/// <summary>
		/// This value sits in the 4000 range although it is declared after the 6000 entries;
		/// declaration order does not affect the number, so ids should be chosen by range rather
		/// than position.
		/// </summary>
		[LogEvent(LogLevel.Critical, "Device failed to initialize with error '{0}'")]
		VitaloJak2FailedInitialization = 4000,
	}
}
