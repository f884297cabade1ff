/*
 * Bridges client commands to a DeviceReader that drives a CalEcg device or reads a stored file.
 * OpenAsync creates and binds the reader and subscribes its four report events. The handlers push
 * each report's text into ResponseQueue. Terminate stops the USB watcher, stills the reader and
 * removes the same handlers, so the two calls belong together. SendCommand maps a command name to
 * one method. Almost every method first checks that the reader exists and IsReady, and otherwise
 * returns a -1, false or placeholder result, usually after setting LastError. OpenDevice and
 * OpenRead swap in a fresh reader, for a live device or a file.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Lanretor.DeviceLink.Riff;
using Lanretor.DeviceLink.Server.Devices.CalEcg.Models;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Models;
using Lanretor.DeviceLink.Server.Wrappers;
using ExportFileResult = Lanretor.DeviceLink.Riff.ExportFileResult;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    public partial class CalEcgApplication(ILogger logger, IDispatcher dispatcher, DeviceReader deviceReader, Settings settings) : Middleware.Applications.IApplication, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// The field: target puts NonSerialized on the backing field behind each auto-property, so
        /// serializers that honour the attribute skip the logger, dispatcher, reader, settings and
        /// watcher.
        /// </summary>
        [field: NonSerialized]
        private ILogger Logger { get; set; } = logger;

        [field: NonSerialized]
        private IDispatcher Dispatcher { get; } = dispatcher;

        /// <summary>
        /// The one reader every command goes through. It starts as the constructor argument and
        /// becomes null after Terminate. OpenDevice() and OpenRead replace it. OpenAsync,
        /// InitDeviceCalEcg, AttachDevice and OpenDevice(string, string) only create one when it is
        /// null.
        /// </summary>
        [field: NonSerialized]
        private DeviceReader? deviceReader = deviceReader;

        [field: NonSerialized]
        private Settings Settings { get; } = settings;

        [field: NonSerialized]
        public UsbDeviceWatcher? DeviceWatcher { get; set; }

        /// <summary>
        /// Text of the last failure seen here. Most not-ready branches set it, OpenDevice, OpenRead
        /// and CloseRead fall back to it for their messages, and only Terminate clears it, so it
        /// can still hold a message from an earlier call.
        /// </summary>
        public string? LastError { get; set; }

        // Queue for sending responses back to the client
        public ConcurrentQueue<string> ResponseQueue = new();

        /// <summary>
        /// Called once when the CalEcg application is started
        /// Initialize hardware, databases and other external resources that the CalEcg app needs.
        /// </summary>
        /// <returns>Whether successfully started</returns>
        public virtual async Task<bool> OpenAsync()
        {
            // Create and bind the device reader
            Logger.LogInformation($"CalEcg application StartupPath: {StartupPath}");

            // Keeps a reader already given to the constructor or left by an earlier call, and
            // builds one from the program folder only when the field is null.
            deviceReader ??= new DeviceReader(Logger, StartupPath);
            deviceReader.Bind(this);

            // Event subscriptions add up, so calling OpenAsync twice without Terminate in between
            // attaches each handler twice and every report is queued twice.
            deviceReader.ProcessDeviceReport += DeviceReader_OnProcessReport;
            deviceReader.ProcessDeviceStart += DeviceReader_OnProcessStart;
            deviceReader.ProcessDeviceFinish += DeviceReader_OnProcessFinish;
            deviceReader.ProcessDeviceError += DeviceReader_OnProcessError;

            // Nothing is actually awaited; the method always reports success once the reader is
            // bound.
            return await Task.FromResult(true);
        }

        public void Terminate()
        {
            // The watcher is stopped before its reference is dropped, so no watcher keeps running
            // after Terminate.
            DeviceWatcher?.Stop();
            DeviceWatcher = null;

            if (deviceReader != null)
            {
                // Still is called on the reader before the handlers are removed and the field is
                // cleared, as the counterpart of the Bind in OpenAsync.
                deviceReader.Still(this);

                deviceReader.ProcessDeviceReport -= DeviceReader_OnProcessReport;
                deviceReader.ProcessDeviceStart -= DeviceReader_OnProcessStart;
                deviceReader.ProcessDeviceFinish -= DeviceReader_OnProcessFinish;
                deviceReader.ProcessDeviceError -= DeviceReader_OnProcessError;

                // With the field null, every guarded command takes its not-ready branch until a
                // later call recreates the reader.
                deviceReader = null;
            }

            LastError = null;
        }

        /// <summary>
        /// Starts a fresh USB watcher, looks up the COM port matching the given vendor and product
        /// ids, and initializes the reader with the activation string, the "CAL" literal, the
        /// update file and the firmware date. A null port from the lookup is passed on as null.
        /// Returns true only when InitAsync returns 0; the two-second wait runs whatever the
        /// result.
        /// </summary>
        [SupportedOSPlatform("windows")]
        public async Task<bool> InitDeviceCalEcg(string activationString, string updateFileName, string firmwareDate)
        {
            deviceReader ??= new DeviceReader(Logger, StartupPath);

            // Any previous watcher is stopped before a new one replaces it, so repeated calls
            // leave only one running watcher.
            DeviceWatcher?.Stop();
            DeviceWatcher = new UsbDeviceWatcher();
            DeviceWatcher.Start();

            // Identify COM port used by device, if any
            string? deviceComPort = DeviceWatcher.FindComPortByVidPid(0x1A6E, 0x0869);

            // Initialize the device reader
            int res = await deviceReader.InitAsync(activationString, "CAL", updateFileName, firmwareDate, deviceComPort);

            // Wait a bit for device to connect
            await Task.Delay(2000);

            return res == 0;
        }

        /// <summary>
        /// Closes the reader if there is one, ignoring what CloseDevice returns, then waits two
        /// seconds. It always returns true, even with no reader. The field is kept, so the same
        /// reader can be initialized again later.
        /// </summary>
        public async Task<bool> UnInitDeviceCalEcg()
        {
            // Close the device reader
            if (deviceReader != null)
                deviceReader.CloseDevice();

            // Wait a bit for device to close
            await Task.Delay(2000);

            return await Task.FromResult(true);
        }

        public async  Task<bool> IsDeviceAttached()
        {
            // False when no reader exists; otherwise the reader's own attached flag, without the
            // IsReady check the other commands use.
            return await Task.FromResult(deviceReader != null && deviceReader.IsDeviceAttached);
        }

        public Task<dynamic?> SendCommand(string command, dynamic data)
        {
            // Maps a client command name to one method. The members of data are bound at runtime
            // by name, so a client must send exactly these names (for example lead, beat and
            // annotation for setAnnotation) with values convertible to the parameter types, or
            // runtime binding throws. An unknown name yields true without doing anything, and
            // every arm runs synchronously.
            dynamic? response = command switch
            {
                "attachDevice" => AttachDevice(),
                "detachDevice" => DetachDevice(),
                "exportCsv" => ExportToFileRequest(),
                "exportHl7" => ExportHl7File(),
                "exportFda" => ExportFdaXml(),
                "exportPdf" => ExportPdfXml(),
                "getAnnotation" => GetAnnotation(),
                "setAnnotation" => SetAnnotation(data.lead, data.beat, data.annotation),
                "getError" => GetError(
                        data.id,
                        data.ageInMonths,
                        data.basePressure,
                        data.bmi,
                        data.diastolicBP3,
                        data.forearmLength,
                        data.forearmLengthValidated,
                        data.height,
                        data.heartRate,
                        data.indexNumber,
                        data.manualSbp,
                        data.manualWarnings,
                        data.pulseRate,
                        data.report,
                        data.sex,
                        data.systolicBP3,
                        data.weight,
                        data.wristCircumference,
                        data.wristCircumferenceValidated
                    ),
                "getResistance" => GetResistance(),
                "getVersion" => GetVersion(),
                "getVolume" => GetVolume(),
                "getWarnings" => GetWarnings(),
                "hasArterialWarning" => HasArterialWarning(),
                "hasAnnotation" => HasAnnotation(),
                "hasError" => HasError(
                        data.id,
                        data.ageInMonths,
                        data.basePressure,
                        data.bmi,
                        data.diastolicBP3,
                        data.forearmLength,
                        data.forearmLengthValidated,
                        data.height,
                        data.heartRate,
                        data.indexNumber,
                        data.manualSbp,
                        data.manualWarnings,
                        data.pulseRate,
                        data.report,
                        data.sex,
                        data.systolicBP3,
                        data.weight,
                        data.wristCircumference,
                        data.wristCircumferenceValidated
                    ),
                "hasWarning" => HasWarning(),
                "newEmptyReport" => NewEmptyReport(),
                "newReport" => NewReport(data.id, data.name),
                "startTest" => StartTest(),
                "processCurrentRpt" => ProcessCurrentRpt(data.basePressure, data.heartRate, data.sbp, data.dbp, data.report, data.sendStrips, data.calBeats, data.forearmLength, data.forearmLengthValidated, data.wristCircumference, data.wristCircumferenceValidated, data.pulsPressure, data.diastolicBP3, data.systolicBP3, data.pulseRate),
                "updateEndDayRpt" => UpdateEndDayRpt(),
                _ => true
            };

            // Casting to object makes this a statically bound call that returns Task<dynamic?>;
            // with a dynamic argument the whole call would be bound at runtime. The returned task
            // is already completed.
            return Task.FromResult<dynamic?>((object?)response);
        }

           [SupportedOSPlatform("windows")]
        public bool AttachDevice()
        {
            // The reader and watcher are created only when missing, so repeated attach calls reuse
            // them.
            deviceReader ??= new DeviceReader(Logger, StartupPath);

            DeviceWatcher ??= new UsbDeviceWatcher();

            // An attached device returns at once, without starting the watcher or binding again.
            if (deviceReader.IsDeviceAttached)
                return true;

            Logger.LogInformation("Checking for CalEcg device.");

            // The ! holds because the ??= above guarantees a watcher; Start runs on every call
            // that finds no attached device.
            this.DeviceWatcher!.Start();
            
            // The result is true whether or not a device turns up, so it says nothing about
            // detection; IsDeviceAttached tells that.
            deviceReader.Bind(this);
       
            return true;
        }

        [SupportedOSPlatform("windows")]
        public bool DetachDevice()
        {
            // Stills the reader only when a watcher exists and the reader reports an attached
            // device. It leaves the watcher running and the reader in place, and always returns
            // true.
            if (DeviceWatcher !=  null)
            {
                if (deviceReader != null && deviceReader.IsDeviceAttached)
                {
                    deviceReader.Still(this);
                }
            }

            return true;
        }

        /// <summary>
        /// All four export methods share one shape. With a ready reader they return its result
        /// unchanged; otherwise they record 'Device is not connected' in LastError and return an
        /// ExportFileResult with code -1 and that text.
        /// </summary>
        public ExportFileResult ExportToFileRequest()
        {
            if (deviceReader != null && deviceReader.IsReady())
               return deviceReader.ExportFileRequest();

            LastError = "Device is not connected";

            return new ExportFileResult(-1, LastError);
        }

        public ExportFileResult ExportHl7File()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.ExportHl7File();

            LastError = "Device is not connected";

            return new ExportFileResult(-1, LastError);
        }

        public ExportFileResult ExportFdaXml()
        {
            if (deviceReader != null && deviceReader.IsReady())
               return deviceReader.ExportFdaFile();

            LastError = "Device is not connected";

            return new ExportFileResult(-1, LastError);
        }

        public ExportFileResult ExportPdfXml()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.ExportPdfFile();

            LastError = "Device is not connected";

            return new ExportFileResult(-1, LastError);
        }

        /// <summary>
        /// When not ready, returns a one-item list whose entry carries the error text as Annotation
        /// and -1 for Value, LeadIndex and BeatIndex. Callers therefore detect failure by a
        /// LeadIndex of -1, not by an empty list.
        /// </summary>
        public List<LeadAnnotation> GetAnnotation()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.GetAnnotation();

            LastError = "Device is not connected";

            return [new LeadAnnotation { Annotation = LastError, Value = -1, LeadIndex = -1, BeatIndex = -1 }];
        }

        /// <summary>
        /// Unlike the getters, the not-ready branch leaves LastError untouched, so the false result
        /// comes with whatever message an earlier call left. NewReport, StartTest and
        /// UpdateEndDayRpt behave the same way.
        /// </summary>
        public bool SetAnnotation(int leadIndex, int beatIndex, string annotation)
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.SetAnnotation(leadIndex, beatIndex, annotation);

            return false;
        }

        /// <summary>
        /// Passes the nineteen patient and measurement values to the reader by position, so the
        /// argument order here, in SendCommand and in the reader's signature must stay the same.
        /// All are ints, so a client value that cannot convert to int fails at the dynamic call.
        /// When not ready it returns the same -1 placeholder list as GetAnnotation.
        /// </summary>
        public List<LeadAnnotation> GetError(
                               int id,
                    int ageInMonths,
                    int basePressure,
                    int bmi,
                    int diastolicBP3,
                    int forearmLength,
                    int forearmLengthValidated,
                    int height,
                    int heartRate,
                    int indexNumber,
                    int manualSbp,
                    int manualWarnings,
                    int pulseRate,
                    int report,
                    int sex,
                    int systolicBP3,
                    int weight,
                    int wristCircumference,
                    int wristCircumferenceValidated
            )
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.GetError(
                    id,
                    ageInMonths,
                    basePressure,
                    bmi,
                    diastolicBP3,
                    forearmLength,
                    forearmLengthValidated,
                    height,
                    heartRate,
                    indexNumber,
                    manualSbp,
                    manualWarnings,
                    pulseRate,
                    report,
                    sex,
                    systolicBP3,
                    weight,
                    wristCircumference,
                    wristCircumferenceValidated
                );

            LastError = "Device is not connected";

            return [new LeadAnnotation { Annotation = LastError, Value = -1, LeadIndex = -1, BeatIndex = -1 }];
        }

        /// <summary>
        /// -1 is the not-ready marker, returned as a float.
        /// </summary>
        public float GetResistance()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.GetResistance();

            LastError = "Device is not connected";

            return -1;
        }

        /// <summary>
        /// Object describing version and status of device.
        /// </summary>
        public dynamic GetVersion()
        {
            // When ready, the reader's own object is returned as is. Otherwise callers get an
            // object with empty version strings and the LastError text in status.
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.GetVersion();

            LastError = "Device is not connected";

            return new { deviceVersion = "", fimrwareVersion = "", status = LastError };
        }

        public int GetVolume()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.GetVolume();

            LastError = "Device is not connected";

            return -1;
        }

        /// <summary>
        /// Returns a list of the warnings for this report.
        /// 
        /// { 'pckTestAvail':    -> index of strip in report that contains UANS test signal
        ///   'permanentDC':     -> WCL Percentage
        ///   'poorQuality':      -> 0=None CC' 1=Warning CC, 2=Error CC, 3=Error AvgPower
        ///   'motionArtifacts':  -> Number
        ///   'mvngAvgWarning':   -> 0-100 (percentage), 
        ///   'mvngAvgError':     -> 0-100 (percentage), 
        ///   'maxM90Warning':    -> 1=Warning, 
        ///   'maxM90Error':      -> 1=Error,
        ///   'minP90Warning':    -> 1=Warning, 
        ///   'minP90Error':      -> 1=Error,
        ///   'lastQAReportIdx'   ->
        ///   'bHasWarning':      -> has warning
        ///   'bHasError':        -> has error
        ///   'bHasWarningIn10QA':-> has warning in 10 QA
        ///   'warningCode':      -> Err
        ///   'warningMessage'    -> Msg
        /// }
        /// </summary>
        public dynamic GetWarnings()
        {
            // The placeholder has the same member names as the documented warning object. Every
            // number is -1, warningCode is empty and warningMessage holds the error text, so a
            // client can read either shape with the same code.
            if (deviceReader != null && deviceReader.IsReady())
            {
                return deviceReader.GetWarnings();
            }
            else
            {
                LastError = "Device is not connected";

                return new { pckTestAvail = -1, permanentDC = -1, poorQuality = -1, 
                    motionArtifacts = -1, mvngAvgWarning = -1, mvngAvgError = -1, 
                    maxM90Warning = -1, maxM90Error = -1, minP90Warning = -1, minP90Error = -1, 
                    lastQAReportIdx = -1, bHasWarning = -1, bHasError = -1, bHasWarningIn10QA = -1, 
                    warningCode = "", warningMessage = LastError };
            }
        }

        /// <summary>
        /// Not-ready yields false with LastError set, so false alone does not separate 'no warning'
        /// from 'no device'; IsDeviceOpened tells them apart.
        /// </summary>
        public bool HasArterialWarning()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.HasArterialWarning();

            LastError = "Device is not connected";
            return false;
        }

        public bool HasAnnotation()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.HasAnnotation();

            LastError = "Device is not connected";
            return false;
        }

        public bool HasError(
            int id,
            int ageInMonths,
            int basePressure,
            int bmi,
            int diastolicBP3,
            int forearmLength,
            int forearmLengthValidated,
            int height,
            int heartRate,
            int indexNumber,
            int manualSbp,
            int manualWarnings,
            int pulseRate,
            int report,
            int sex,
            int systolicBP3,
            int weight,
            int wristCircumference,
            int wristCircumferenceValidated
            )
        {
            // Uses the same nineteen arguments in the same order as GetError, and returns false
            // with LastError set when the reader is not ready.
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.HasError(
                    id,
                    ageInMonths,
                    basePressure,
                    bmi,
                    diastolicBP3,
                    forearmLength,
                    forearmLengthValidated,
                    height,
                    heartRate,
                    indexNumber,
                    manualSbp,
                    manualWarnings,
                    pulseRate,
                    report,
                    sex,
                    systolicBP3,
                    weight,
                    wristCircumference,
                    wristCircumferenceValidated
                );

            LastError = "Device is not connected";
            return false;
        }

        public bool HasWarning()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.HasWarning();

            LastError = "Device is not connected";
            return false;
        }

        public bool NewEmptyReport()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.NewEmptyReport();

            LastError = "Device is not connected";
            return false;
        }

        public bool NewReport(int id, string name)
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.NewReport(id, name);
               
            return false;
        }

        public bool StartTest()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.StartTest();

            return false;
        }

        /// <summary>
        /// Fifteen int values go to the reader in this order; SendCommand supplies pulsPressure
        /// under that spelling. False with LastError set means the reader was not ready.
        /// </summary>
        public bool ProcessCurrentRpt(
                              int basePressure,
                    int heartRate,
                    int sbp,
                    int dbp,
                    int report,
                    int sendStrips,
                    int calBeats,
                    int forearmLength,
                    int forearmLengthValidated,
                    int wristCircumference,
                    int wristCircumferenceValidated,
                    int pulsPressure,
                    int diastolicBP3,
                    int systolicBP3,
                    int pulseRate
            )
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.ProcessCurrentRpt(
                    basePressure,
                    heartRate,
                    sbp,
                    dbp,
                    report,
                    sendStrips,
                    calBeats,
                    forearmLength,
                    forearmLengthValidated,
                    wristCircumference,
                    wristCircumferenceValidated,
                    pulsPressure,
                    diastolicBP3,
                    systolicBP3,
                    pulseRate
                );

            LastError = "Device is not connected";

            return false;
        }

        public bool UpdateEndDayRpt()
        {
            if (deviceReader != null && deviceReader.IsReady())
                return deviceReader.UpdateEndDayRpt();

            return false;
        }


        /// <summary>
        /// Opens and initializes the specified CalEcg device.
        /// </summary>
        /// <param name="deviceComPort">The littleport.</param>
        /// <param name="updateFileName">The full path to update </param>
        /// <returns>An object containing the device initialization status and message
        /// All other commands should be sent only when device initialization is successful.
        /// <br />{‘status’: 0 on success, <br />{‘status’: -1 if 'deviceComPort' is wiredport and bootloader program is running, <br />{‘status’: 1 if USB initialized</returns>
        public async Task<dynamic> OpenDevice(string deviceComPort, string updateFileName)
        {
            // Initialize the device reader
            deviceReader ??= new DeviceReader(Logger, StartupPath);
            // Bind runs on every call, even when the reader already existed and was bound before.
            deviceReader.Bind(this);

            // InitAsync's code goes to the client unchanged as status, and the message is always
            // empty.
            int res = await deviceReader.InitAsync(deviceComPort, updateFileName);

            return new { status = res, message = "" };
        }

        /// <summary>
        /// Opens and initializes the first CalEcg device found.
        /// </summary>
        /// <returns>0 on success, -1 if device is not found</returns>
        public async Task<dynamic> OpenDevice()
        {
            // Check if DeviceWatcher is initialized and Device is attached
            if (DeviceWatcher != null && DeviceWatcher.IsStarted && deviceReader!.IsDeviceAttached)
                return new { status = 0, message = "Device found." };

            // Initialize the device reader
            deviceReader?.Still(this);

            // A new reader is built and initialized while the field still refers to the previous
            // one, which has just been stilled. The field is replaced afterwards whether InitAsync
            // succeeded or not.
            var dr = new DeviceReader(Logger, StartupPath);
            dr.Bind(this);

            int res = await dr.InitAsync();

            deviceReader = dr;

            // On failure the message prefers LastError, which may still hold text from an earlier
            // call.
            return new { status = res, message = res == 0 ? "Device found." : LastError ?? "Device init error." };
        }

        /// <summary>
        /// Closes the current open USB or WiredPort device.
        /// </summary>
        /// <returns>0 on success, -1 if device is not connected</returns>
        public dynamic CloseDevice()
        {
            // Status is 0 when CloseDevice succeeds, 1 when it reports failure and -1 when no
            // reader is ready; the reader stays in the field either way.
            if (deviceReader != null && deviceReader.IsReady())
            {
                if(deviceReader.CloseDevice())
                    return new { status = 0, message = "Device closed." };

                return new { status = 1, message = "Device closed with errors." };
            }

            return new { status = -1, message = "Device is not connected." };
        }

        /// <summary>
        /// True exactly when the guard used by the commands would pass.
        /// </summary>
        public bool IsDeviceOpened => deviceReader != null && deviceReader.IsReady();

        /// <summary>
        /// Needs only an existing reader, not a ready one; trainMode is handed through unchanged.
        /// </summary>
        public bool IsUSBCalEcgNow(bool trainMode)
        {
            if (deviceReader != null)
                return deviceReader.IsUSBCalEcgNow(trainMode);

            return false;
        }

        /// <summary>
        /// Opens a CalEcg read which contains data downloaded from a device.
        /// </summary>
        /// <param name="filePath">The full path to read file to be opened.</param>
        /// <returns>An object containing the read open status and message</returns>
        public async Task<dynamic> OpenRead(string filePath)
        {
            // Close current device reader
            if (deviceReader != null)
            {
                // The old reader is stilled and dropped first, so opening a file ends any live
                // device session.
                deviceReader.Still(this);
                deviceReader = null;
            }

            // Initialize a new device reader in 'Read' mode
            deviceReader = new DeviceReader(Logger, StartupPath, false);
            deviceReader.Bind(this);

            int res = await deviceReader.OpenAsync(filePath);

            // Status is OpenAsync's code; a non-zero code takes LastError as the message when one
            // is set.
            return new { status = res, message = res == 0 ? "Read open success" : LastError ?? "Read open failure" };
        }

        /// <summary>
        /// Closes the current CalEcg read.
        /// </summary>
        /// <returns>0 on success, -1 if device is not connected</returns>
        public dynamic CloseRead()
        {
            // Calls the same reader CloseDevice as CloseDevice and uses the same 0, 1 and -1
            // statuses, but its messages fall back to LastError.
            if (deviceReader != null && deviceReader.IsReady())
            {
                if(deviceReader.CloseDevice())
                    return new { status = 0, message = $"Read closed" };

                return new { status = 1, message = LastError ?? "Read closed with errors."  };
            }

            return new { status = -1, message = LastError ?? "Read is not open." };
        }



        /// <summary>
        /// The current CalEcg report
        /// </summary>
        public dynamic? GetCurrentReport()
        {
            // The ! assumes the reader holds a riff whenever IsReady is true; the report string is
            // wrapped in an object with a single report member.
            if (deviceReader != null && deviceReader.IsReady())
            {
                // Convert the current riff into a dynamic CalEcg report
                string report = deviceReader.GetReport(deviceReader.Riff!);
                return new { report = report};
            }

            // Null, not a placeholder object, signals that no reader is ready.
            LastError = "Device is not connected";
            return null;
        }

        /// <summary>
        /// Sets the volume.
        /// </summary>
        /// <param name="level">The volume level, range from 0 (mute) to 100.</param>
        /// <returns>0<br />On success.
        /// <para>-10 if parameter incorrect.</para>
        /// <para>-1 if device is not connected.</para>
        /// <para>-99 if error encountered in flash_read().</para>
        /// <para>-100 if error encountered in flash_program().</para>
        /// <para>-15 if mode or read index setting fails</para>
        /// </returns>
        public async Task<dynamic> SetVolume(int level)
        {
            // Only a null reader is refused here, with m_status -1; an existing but unready reader
            // still receives the call. The result member is m_status, not the status the other
            // methods use.
            if (deviceReader != null)
                return await Task.FromResult(new { m_status = deviceReader.SetVolume(level), message = "" });

            return await Task.FromResult(new { m_status = -1, message = "" });
        }

        /// <summary>
        /// Sets the device to notify the client of START,ERROR and FINISH reports upon test.
        /// </summary>
        /// <param name="report">True to send notifications, false for none.</param>
        /// <returns>{'status': 0 on success, <br />{'status': -1 if device not connected</returns>
        public dynamic SetReportNotifier(bool report)
        {
            // Like SetVolume, this checks only that a reader exists, and it returns the reader's
            // code as status.
            if (deviceReader != null)
                return new { status = deviceReader.SetReportNotifier(report), message = "" };

            return new { status = -1, message = "" };
        }

        #region Device Event Handlers

        /// <summary>
        /// All four handlers log the report and queue its text for the client. The cast to string
        /// throws at runtime if the reader raises anything other than a string, and the app
        /// argument is not used.
        /// </summary>
        private void DeviceReader_OnProcessReport(CalEcgApplication app, dynamic report)
        {
            Logger.LogInformation("Device report {report}", (object)report);

            ResponseQueue.Enqueue((string)report);
        }

        private void DeviceReader_OnProcessStart(CalEcgApplication app, dynamic report)
        {
            Logger.LogInformation("Device start {report}", (object)report);

            ResponseQueue.Enqueue((string)report);
        }

        private void DeviceReader_OnProcessFinish(CalEcgApplication app, dynamic report)
        {
            Logger.LogInformation("Device finish {report}", (object)report);

            ResponseQueue.Enqueue((string)report);
        }

        /// <summary>
        /// Errors are logged at Information level, like the other events.
        /// </summary>
        private void DeviceReader_OnProcessError(CalEcgApplication app, dynamic report)
        {
            Logger.LogInformation("Device error {report}", (object)report);

            ResponseQueue.Enqueue((string)report);
        }


        #endregion //Device Event Handlers

        #region IAsyncDisposable Members

        /// <summary>
        /// Runs the synchronous Dispose on the thread pool and awaits it. It does not call
        /// Terminate, so the reader and watcher are left as they are.
        /// </summary>
        public virtual async ValueTask DisposeAsync()
        {
            await Task.Run(Dispose);
        }

        #endregion // IAsyncDisposable Members
    }
}
