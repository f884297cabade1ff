/*
 * Drives a device that stores blood glucose results over a serial link. The constructor opens the
 * port with fixed settings, reads the device settings to fill Hardware, Firmware and Serial, and
 * then starts a poller that marks the device Offline when a later settings read fails or reports a
 * different MonitorId. GetResults, GetDateTime, ConfigureDateTime and ClearResults first run that
 * same connection check. Every command sends a command byte through one of the StringCommand
 * overloads, and all of them end in SendData on the one shared port messenger. Read commands retry
 * until CheckData accepts the CRC-terminated reply, then split it into comma-separated rows; write
 * commands build a bracketed frame with a CRC line and retry until the device answers with a
 * single 'P'.
 */
using Microsoft.Extensions.Logging;

using System.Text;
using System.Timers;

using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Logging;
using Lanretor.DeviceLink.Server.Resources;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2
{
    using GenericModels = Lanretor.DeviceLink.Server.Devices.Generic.Models;

    /// <summary>
    /// The StatStripXpress2 implementation.
    /// </summary>
    public sealed class StatStripXpress2Device : IStatStripXpress2Device
    {
        /// <summary>
        /// Poller interval in milliseconds, as System.Timers.Timer takes it. Because the handler
        /// stops the timer and restarts it after the check, this is the gap between the end of one
        /// check and the start of the next.
        /// </summary>
        private const int PollingInterval = 5000;

        #region Properties

        /// <summary>
        /// The device logger.
        /// </summary>
        private ILogger<StatStripXpress2Device> Logger { get; }

        /// <summary>
        /// The device poller.
        /// </summary>
        private System.Timers.Timer Poller { get; }

        /// <summary>
        /// Set when the device is disposed, so the poller is not started again.
        /// </summary>
        private bool IsDisposed { get; set; }
        
        /// <summary>
        /// The device serial number.
        /// </summary>
        public string Serial { get; set; }
        
        /// <summary>
        /// The device hardware.
        /// </summary>
        public string Hardware { get; set; }
        
        /// <summary>
        /// The device firmware.
        /// </summary>
        public string Firmware { get; set; }
        
        /// <summary>
        /// The device serial port.
        /// </summary>
        private IConcurrentPortMessenger SerialPort { get; }
        
        /// <inheritdoc/>
        public string Connection { get; }
        
        /// <inheritdoc/>
        public DeviceType Type { get; } = DeviceType.StatStripXpress2;
        
        /// <inheritdoc/>
        public DeviceStatus Status { get; set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="StatStripXpress2Device"/> class.
        /// </summary>
        /// <param name="logger">The device logger.</param>
        /// <param name="context">The device context.</param>
        /// <exception cref="System.InvalidOperationException">Thrown when the device cannot be opened or does not respond.</exception>
        public StatStripXpress2Device(ILogger<StatStripXpress2Device> logger, ISerialDeviceContext context)
        {
            this.Logger = logger;

            // The timer is created here but only started at the end of the try block, after the
            // first settings read has succeeded; if construction fails it is never started.
            this.Poller = new System.Timers.Timer(PollingInterval);
            this.Connection = $"Serial ({context.Port})";

            // Fixed line settings: 9600 baud, 8 data bits, odd parity, one stop bit and 2000 ms
            // read and write timeouts. The 20000-byte read buffer is larger than the 13610 bytes
            // GetResults accepts in one reply.
            var serialPort = new System.IO.Ports.SerialPort(context.Port)
            {
                BaudRate = 9600,
                DataBits = 8,
                StopBits = System.IO.Ports.StopBits.One,
                Parity = System.IO.Ports.Parity.Odd,
                ReadTimeout = 2000,
                WriteTimeout = 2000,
                ReadBufferSize = 20000,
            };
            
            // Any failure in this block ends in the catch, which disposes the raw port and
            // rethrows as InvalidOperationException, so no half-built device is returned. Failures
            // include opening the port, a thrown read, or a null settings result, which makes the
            // property reads below throw.
            try
            {
                //// Open serial device
                serialPort.Open();

                //// Initialise serial port messenger
                this.SerialPort = new SerialPortMessenger(serialPort);

                // Get the device serial number
                var settings = this.GetSettings().GetAwaiter().GetResult();
                // The identity read once here is what CheckConnection compares against later.
                // Serial holds MonitorId, so a different unit answering on the same port reads as
                // disconnected.
                this.Hardware = settings.MonitorBoardId;
                this.Firmware = settings.SoftwareVersion;
                this.Serial = settings.MonitorId;

                // Update serial connection poller
                Poller.Elapsed += async (object sender, ElapsedEventArgs args) =>
                {
                    // Stopping first keeps a slow check from overlapping the next tick, since
                    // System.Timers.Timer raises Elapsed on thread-pool threads and this async
                    // handler returns at its first await.
                    Poller.Stop();

                    var isConnected = await this.CheckConnection();
                    if (!isConnected)
                    {
                        // A successful check leaves Status as it is; only a failed one assigns a
                        // value here.
                        this.Status = DeviceStatus.Offline;
                    }

                    // Restarted after the check so the next one runs one full interval after this
                    // one finished, not after it began; a disposed device is not polled again.
                    if (!this.IsDisposed)
                    {
                        Poller.Start();
                    }
                };
                // The first check runs one interval after construction.
                Poller.Start();
            }
            catch
            {
                // Dispose serial port
                serialPort.Dispose();

                // Update device status
                Status = DeviceStatus.Offline;

                // Device exception
                throw new InvalidOperationException("Device is not compatible");
            }
        }

        /// <summary>
        /// Check for a valid connection and any details updates.
        /// </summary>
        /// <returns>True if connected, otherwise false.</returns>
        private async Task<bool> CheckConnection()
        {
            // Any exception is turned into false, including the null reference thrown when
            // GetSettings gives up and returns null. Callers therefore see a plain disconnected
            // result rather than an error.
            try
            {
                var settings = await this.GetSettings();
                // Identity is checked as well as responsiveness: a reply from a unit with another
                // MonitorId counts as disconnected.
                if (this.Serial != settings.MonitorId)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when the connection check fails. Returns null when
        /// every attempt fails CheckData; otherwise it returns a list, empty when no row parses,
        /// ordered by TestTime.
        /// </summary>
        [DeviceCommand]
        public async Task<List<Models.BloodGlucoseResult>> GetResults()
        {
            var isConnected = await this.CheckConnection();
            if (isConnected == false)
            {
                throw new InvalidOperationException("Device has disconnected");
            }

            Logger.Log(LogEvent.StatStripXpress2GettingResults);
            try
            {
                // Each attempt sends only the command byte and accepts up to 13610 bytes with a
                // 24000 ms response delay, far longer than the 3000 ms default the other reads
                // use.
                string data = null;

                // Send 'Get results' command, retrying on failure
                for (int i = 0; i < Models.Constants.RetryAttempts; i++)
                {
                    // Send command
                    data = await this.StringCommand(Models.Constants.GetResultsCommand, 13610, 24000);
                    Logger.Log(LogEvent.StatStripXpress2RawCommandData, data);

                    // data keeps the latest reply. The loop ends only through break on a valid
                    // reply or through the null return on the last failed attempt, so data has
                    // passed CheckData after the loop.
                    if (this.CheckData(data) == true)
                    {
                        break;
                    }
                    else
                    {
                        Logger.Log(LogEvent.StatStripXpress2SendCommandFailed, i + 1);
                        if (i + 1 == Models.Constants.RetryAttempts)
                        {
                            Logger.Log(LogEvent.StatStripXpress2CommandFailedCritical );
                            return null;
                        }
                    }
                }
                Logger.Log(LogEvent.StatStripXpress2CRCPassed);

                // Parse response
                var results = new List<Models.BloodGlucoseResult>();
                // The reply is split on CrLf with empty entries dropped. The bracket lines are
                // skipped, and any row whose comma count does not give ResultFieldCount fields is
                // ignored.
                var rows = data.Split(new string[] { Models.Constants.CrLf }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var row in rows)
                {
                    if(row == "[" || row == "]")
                    {
                        continue;
                    }

                    var fields = row.Split(',');
                    // A malformed row is skipped silently, so it loses just that result without
                    // failing the whole call.
                    if (fields.Count() == Models.Constants.ResultFieldCount)
                    {
                        var field = this.ParseResult(fields);
                        if(field != null)
                        {
                            results.Add(field);
                        }
                    }
                }

                // Rows are sorted by TestTime, so the order does not depend on the order the
                // device sent them in.
                return results.OrderBy(x => x.TestTime).ToList();
            }
            catch (Exception ex)
            {
                // Any exception thrown while sending or parsing is wrapped in a plain Exception,
                // with the original kept as the inner exception.
                throw new Exception($"An error occurred while getting results", ex);
            }
        }

        /// <summary>
        /// Follows the same check, retry and parse pattern as GetResults, accepting up to 26 bytes
        /// with the default delay. Returns the first row that parses to a date, or null when none
        /// does or all attempts fail.
        /// </summary>
        [DeviceCommand]
        public async Task<GenericModels.DateTimeResult> GetDateTime()
        {
            var isConnected = await this.CheckConnection();
            if (isConnected == false)
            {
                throw new InvalidOperationException("Device has disconnected");
            }

            Logger.Log(LogEvent.StatStripXpress2GettingDateTime);
            try
            {
                string data = null;
                for(int i = 0; i < Models.Constants.RetryAttempts; i++)
                {
                    // Send command
                    data = await this.StringCommand(Models.Constants.GetDateTimeCommand, 26);
                    Logger.Log(LogEvent.StatStripXpress2RawCommandData, data);

                    if (this.CheckData(data) == true)
                    {
                        break;
                    }
                    else
                    {
                        Logger.Log(LogEvent.StatStripXpress2SendCommandFailed,  i + 1);
                        if (i + 1 == Models.Constants.RetryAttempts)
                        {
                            Logger.Log(LogEvent.StatStripXpress2CommandFailedCritical);
                            return null;
                        }
                    }
                }
                Logger.Log(LogEvent.StatStripXpress2CRCPassed);

                // Parse response
                var rows = data.Split(new string[] { Models.Constants.CrLf }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var row in rows)
                {
                    if (row == "[" || row == "]")
                    {
                        continue;
                    }

                    var fields = row.Split(',');
                    if (fields.Count() == Models.Constants.DateTimeFieldCount)
                    {
                        var dateTime = this.ParseDateTime(fields);
                        if(dateTime.HasValue == true)
                        {
                            // The cast to DateTimeOffset uses offset zero for a Utc kind and the
                            // machine's local offset for any other kind.
                            return new GenericModels.DateTimeResult
                            {
                                DateTime = (DateTimeOffset) dateTime
                            };
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception($"An error occurred while getting the date/time", ex);
            }
        }

        [DeviceCommand]
        public async Task<GenericModels.IsSuccessResult> ConfigureDateTime(GenericModels.DateTimeResult model)
        {
            var isConnected = await this.CheckConnection();
            if (isConnected == false)
            {
                throw new InvalidOperationException("Device has disconnected");
            }

            // The log shows seconds, but the frame below carries only minutes.
            Logger.Log(LogEvent.StatStripXpress2ConfigureDateTime, $"{model.DateTime:yyyy-MM-dd HH:mm:ss}");

            //// Build command string
            var commandString = new StringBuilder("[\r\n");
            // Sends two-digit year, month, day, hour and minute. This is the wall-clock time in
            // the model's own offset; the offset itself and the seconds are not sent.
            commandString.Append($"{model.DateTime:yyMMddHHmm}");
            commandString.Append("\r\n");

            //// CRC Check
            var crc = Helpers.CalculateCrc(Encoding.ASCII.GetBytes(commandString.ToString()));
            // The CRC covers the opening bracket line and the data line with its CrLf, which
            // mirrors CheckData computing the CRC over everything before the CRC characters.
            commandString.Append(Helpers.ByteToHexString(crc));
            commandString.Append("\r\n]\r\n");

            Logger.Log(LogEvent.StatStripXpress2RawCommandData, commandString.ToString());

            // Each attempt resends the same frame and only a reply of exactly "P" counts. After
            // RetryAttempts misses, the method returns IsSuccess false rather than throwing.
            for (int i = 0; i < Models.Constants.RetryAttempts; i++)
            {
                //// Send command
                var result = await this.StringCommand(Models.Constants.SetDateTimeCommand, commandString.ToString());
                if (this.IsPass(result) == true)
                {
                    return new GenericModels.IsSuccessResult
                    {
                        IsSuccess = true
                    };
                }

                Logger.Log(LogEvent.StatStripXpress2SendCommandFailed,  i + 1);
            }

            return new GenericModels.IsSuccessResult
            {
                IsSuccess = false
            };
        }

        /// <summary>
        /// The constructor and every CheckConnection call this method, so it runs no connection
        /// check itself. It accepts up to 49 bytes and returns null when the attempts run out or no
        /// row parses.
        /// </summary>
        [DeviceCommand]
        public async Task<Models.DeviceSettings> GetSettings()
        {
            try
            {
                string data = null;

                // Send 'Get settings' command, retrying on failure
                for (int i = 0; i < Models.Constants.RetryAttempts; i++)
                {
                    // Send command
                    data = await this.StringCommand(Models.Constants.GetSettingsCommand, 49);
                    Logger.Log(LogEvent.StatStripXpress2RawCommandData, data);

                    if (this.CheckData(data) == true)
                    {
                        break;
                    }
                    else
                    {
                        Logger.Log(LogEvent.StatStripXpress2DataIntegrityFailed, i + 1);
                        if (i + 1 == Models.Constants.RetryAttempts)
                        {
                            Logger.Log(LogEvent.StatStripXpress2CommandFailedCritical);
                            return null;
                        }
                    }
                }
                Logger.Log(LogEvent.StatStripXpress2CRCPassed);

                // Parse response
                var rows = data.Split(new string[] { Models.Constants.CrLf }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var row in rows)
                {
                    if (row == "[" || row == "]")
                    {
                        continue;
                    }

                    var fields = row.Split(',');
                    if (fields.Count() == Models.Constants.DateTimeFieldCount)
                    {
                        var settings = this.ParseSettings(fields);
                        if (settings != null)
                        {
                            return settings;
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                // Exceptions are wrapped, so CheckConnection and the constructor both see them as
                // failures through their own catch blocks.
                throw new Exception($"An error occurred while getting the settings", ex);
            }
        }

        /// <summary>
        /// Unlike the other device commands, this one runs no connection check first. The Settings
        /// bytes go out as hex text in the same frame shape as ConfigureDateTime, with the same
        /// pass test and retry count.
        /// </summary>
        [DeviceCommand]
        public async Task<GenericModels.IsSuccessResult> ConfigureSettings(Models.DeviceSettings settings)
        {
            Logger.Log(LogEvent.StatStripXpress2ConfigureSettings);

            ////Build command string
            var commandString = new StringBuilder("[\r\n");

            var settingsString = Helpers.ByteToHexString(settings.Settings);
            commandString.Append(settingsString);
            commandString.Append("\r\n");

            // The CRC covers the opening bracket line and the hex line with its CrLf, then is
            // appended as hex on its own line.
            var crc = Helpers.CalculateCrc(Encoding.ASCII.GetBytes(commandString.ToString()));
            commandString.Append(Helpers.ByteToHexString(crc));
            commandString.Append("\r\n]\r\n");

            Logger.Log(LogEvent.StatStripXpress2RawCommandData, commandString.ToString());

            for (int i = 0; i < Models.Constants.RetryAttempts; i++)
            {
                //// Send command
                var result = await this.StringCommand(Models.Constants.ConfigureSettingsCommand, commandString.ToString());
                if (this.IsPass(result) == true)
                {
                    return new GenericModels.IsSuccessResult
                    {
                        IsSuccess = true
                    };
                }

                Logger.Log(LogEvent.StatStripXpress2SendCommandFailed, i + 1);
            }

            return new GenericModels.IsSuccessResult
            {
                IsSuccess = false
            };
        }

        [DeviceCommand]
        public async Task<GenericModels.IsSuccessResult> ClearResults()
        {
            var isConnected = await this.CheckConnection();
            if (isConnected == false)
            {
                throw new InvalidOperationException("Device has disconnected");
            }

            Logger.Log(LogEvent.StatStripXpress2ClearingResults);

            //// Build command string
            var command = new StringBuilder("[\r\n\r\n");

            //// CRC Check
            var crc = Helpers.CalculateCrc(Encoding.ASCII.GetBytes(command.ToString()));
            command.Append(Helpers.ByteToHexString(crc));
            command.Append("\r\n]\r\n");

            Logger.Log(LogEvent.StatStripXpress2RawCommandData, command.ToString());

            // Clearing is retried like the other writes; a device that never answers "P" yields
            // IsSuccess false, not an exception.
            for (int i = 0; i < Models.Constants.RetryAttempts; i++)
            {
                //// Send command
                var result = await this.StringCommand(Models.Constants.ClearResultsCommand, command.ToString());
                if (this.IsPass(result) == true)
                {
                    return new GenericModels.IsSuccessResult
                    {
                        IsSuccess = true
                    };
                }

                Logger.Log(LogEvent.StatStripXpress2SendCommandFailed, i + 1);
            }

            return new GenericModels.IsSuccessResult
            {
                IsSuccess = false
            };
        }

        /// <summary>
        /// Checks whether the device accepted the command, which it signals with a single 'P' byte.
        /// </summary>
        /// <param name="result">The device response.</param>
        /// <returns>True if it passes, otherwise false.</returns>
        private bool IsPass(string result)
        {
            var chars = result.ToCharArray();
            // Length is tested before the index is read, so an empty reply gives false instead of
            // throwing. Replies such as "PP" or "P" followed by a line break also fail.
            return result.Length == 1 && chars[0] == 'P';
        }

        /// <summary>
        /// Parse the string response from the blood glucose results command.
        /// </summary>
        /// <param name="fields">Fields to parse.</param>
        /// <returns>Blood glucose result</returns>
        private Models.BloodGlucoseResult ParseResult(string[] fields)
        {
            // The count is checked again so the method stands on its own. Indexes 0 to 5 are read,
            // so ResultFieldCount must be at least 6.
            if (fields.Count() != Models.Constants.ResultFieldCount)
            {
                return null;
            }

            // Fields in order are test name, value, unit, flags as hex, then a date string and a
            // time string combined into TestTime. Only the name, value and unit are trimmed.
            return new Models.BloodGlucoseResult
            {
                TestName = fields[0].Trim(),
                ResultValue = this.MapOutOfRangeValues(fields[1].Trim()),
                Unit = fields[2].Trim(),
                Flags = Helpers.HexStringToByte(fields[3]),
                TestTime = Helpers.StringsToDateTime(fields[4], fields[5])
            };
        }

        /// <summary>
        /// Maps the device's over-range and under-range markers to sentinel numbers so ResultValue
        /// stays numeric text. "HI" becomes "999" and "LO" becomes "-999"; the match is
        /// case-sensitive and all other values pass through unchanged.
        /// </summary>
        private string MapOutOfRangeValues(string value)
        {
            switch (value)
            {
                case "HI":
                    return "999";
                case "LO":
                    return "-999";
                default:
                    return value;
            }
        }

        /// <summary>
        /// Parse the date/time fields.
        /// </summary>
        /// <param name="fields">Fields to parse.</param>
        /// <returns>Nullable DateTime instance.</returns>
        private DateTime? ParseDateTime(string[] fields)
        {
            if (fields.Count() != Models.Constants.DateTimeFieldCount)
            {
                return null;
            }

            // Fields 0 to 2 are joined without separators into one date string and fields 3 and 4
            // into one time string. This is the same two-string shape ParseResult passes for a
            // result's date and time.
            var dateStr = fields[0] + fields[1] + fields[2];
            var timeStr = fields[3] + fields[4];

            DateTime? date;
            // A parse failure yields null instead of throwing, so GetDateTime moves on to the next
            // row.
            try
            {
                date = Helpers.StringsToDateTime(dateStr, timeStr);
            }
            catch (Exception)
            {
                date = null;
            }

            return date;
        }

        /// <summary>
        ///  Parse the device settings string response.
        /// </summary>
        /// <param name="fields">The device settings fields.</param>
        /// <returns>Device Settings instance.</returns>
        private Models.DeviceSettings ParseSettings(string[] fields)
        {
            // Five fields are read. Type and Settings are decoded from hex by HexStringToByte, and
            // the rest stay as trimmed text. Settings is what ConfigureSettings later encodes back
            // to hex.
            if (fields.Count() != Models.Constants.SettingsFieldCount)
            {
                return null;
            }

            return new Models.DeviceSettings
            {
                MonitorBoardId = fields[0].Trim(),
                Type = Helpers.HexStringToByte(fields[1].Trim()),
                Settings = Helpers.HexStringToByte(fields[2].Trim()),
                MonitorId = fields[3].Trim(),
                SoftwareVersion = fields[4].Trim()
            };
        }

        /// <summary>
        /// Check data for CrLf header/footer.
        /// </summary>
        /// <param name="data">The received data.</param>
        /// <returns>True if passed, otherwise false.</returns>
        private bool CheckData(string data)
        {
            // Ends with CrLf, end data char, CrLf?
            if (data.EndsWith($"{Models.Constants.CrLf}{Models.Constants.EndDataChar}{Models.Constants.CrLf}") == false)
            {
                return false;
            }

            // Get CRC and data strings
            var allData = data.Substring(0, data.Length - Models.Constants.CrcOffSetFromEnd);
            // The tail of length CrcOffSetFromEnd starts with the two CRC characters read below.
            // The payload passed to the CRC check is everything before that tail.
            var crc = data.Substring(data.Length - Models.Constants.CrcOffSetFromEnd, Models.Constants.CrcOffSetFromEnd);

            // Data ends with CrLf
            if (allData.EndsWith(Models.Constants.CrLf) == false)
            {
                // The payload must end on a line break, so the CRC characters start a line of
                // their own.
                return false;
            }

            // Check CRC byte
            var crc0 = crc.Substring(0, 1);
            var crc1 = crc.Substring(1, 1);

            // CrcCheck receives the two CRC characters and the payload. A false result makes the
            // calling command retry.
            return Helpers.CrcCheck(crc0, crc1, allData);
        }

        /// <summary>
        /// Performs a string command.
        /// </summary>
        /// <param name="cmd">System only byte command to send.</param>
        /// <param name="commandData">Command data to send after the command byte.</param>
        /// <returns>The device response.</returns>
        private async Task<string> StringCommand(byte cmd, string commandData)
        {
            // The command byte goes first, then the frame text. ASCII encoding turns any non-ASCII
            // character into '?', so frames must be plain ASCII.
            byte[] bytes = new byte[1] { cmd };
            bytes = bytes.Concat(Encoding.ASCII.GetBytes(commandData)).ToArray();

            // A command that carries data expects a one-byte reply, which IsPass then checks.
            return await this.StringCommand(bytes);
        }

        /// <summary>
        /// Performs a string command.
        /// </summary>
        /// <param name="cmd">System only byte command to send.</param>
        /// <param name="receiveDataLength">Expected number of bytes to receive.</param>
        /// <param name="responseDelay">Response timeout in milliseconds.</param>
        /// <returns>The device response.</returns>
        private async Task<string> StringCommand(byte cmd, int receiveDataLength, int responseDelay = 3000)
        {
            // Read commands send only the command byte and size the reply buffer to
            // receiveDataLength.
            return await this.SendData(new byte[] { cmd }, receiveDataLength, responseDelay);
        }

        /// <summary>
        /// Performs a string command.
        /// </summary>
        /// <param name="cmd">Bytes to send.</param>
        /// <param name="responseDelay">Response timeout in milliseconds.</param>
        /// <returns>The device response.</returns>
        private async Task<string> StringCommand(byte[] cmd, int responseDelay = 3000)
        {
            return await this.SendData(cmd, 1, responseDelay);
        }

        private async Task<string> SendData(byte[] data, int responseCount, int responseDelay)
        {
            // The buffer is sized to the most bytes the caller will accept. SendAsync reports how
            // many arrived, and the buffer is trimmed to that count. Otherwise trailing zero bytes
            // would reach the string and break the EndsWith test in CheckData and the
            // one-character test in IsPass.
            var responseBuffer = new byte[responseCount];

            var count = await this.SerialPort.SendAsync(
                data,
                0, 
                data.Length, 
                responseBuffer, 
                0, 
                responseBuffer.Length,
                executionDelay: responseDelay
            );

            // Resize response
            Array.Resize(ref responseBuffer, count);

            // Encode bytes to string
            return Encoding.ASCII.GetString(responseBuffer);
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            // The poller is stopped first, so its elapsed handler no longer uses the disposed port.
            this.IsDisposed = true;
            // A check already running when Dispose is called is not awaited; IsDisposed only keeps
            // it from restarting the timer.
            this.Poller.Stop();
            this.SerialPort?.Dispose();
        }
    }
}
