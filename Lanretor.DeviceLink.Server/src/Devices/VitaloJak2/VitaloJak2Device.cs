/*
 * Drives the recorder through fixed-width text frames over a serial messenger and reads its card
 * as a mounted volume. Create builds the device and only returns it once GetDeviceInformation
 * answers, filling Serial, Hardware and Firmware and marking it Ready. Every get goes through Read
 * and every set through Write. Each retries up to three times with a one-second answer window, so
 * a silent recorder yields null or IsSuccess false instead of an exception. Card-based commands
 * first ask the recorder for its card id and then find the removable volume with that serial, so
 * they need both the serial link and the mounted card.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2;

using GenericModels = Lanretor.DeviceLink.Server.Devices.Generic.Models;

/// <summary>
/// The VitaloJAK 2 cough recorder on a serial port; its card appears as a removable volume.
/// </summary>
public sealed class VitaloJak2Device : IDevice
{
    /// <summary>
    /// A failed attempt is retried with the same request, so a recorder that never answers costs
    /// three response windows, about three seconds, before Read returns null or Write reports
    /// failure.
    /// </summary>
    private const int RetryAttempts = 3;

    /// <summary>
    /// Milliseconds the recorder has to answer a frame.
    /// </summary>
    private const int ResponseDelay = 1000;

    /// <summary>
    /// The audit trail's file on the card; recording logs are the card's other *.LOG files.
    /// </summary>
    private const string AuditTrailFile = "AUDIT.TXT";

    /// <summary>
    /// A log file opens with the subject number (ten characters) and the microphone and sensor
    /// file names, each a CrLf-ended line of fixed length.
    /// </summary>
    private const int SubjectLineLength = 12;
    /// <summary>
    /// The microphone file name starts right after the subject line, at character 12, and the
    /// sensor name starts after its CrLf, at 12 + 72 + 2 = 86.
    /// </summary>
    private const int FileNameLength = 72;

    #region Properties

    private ILogger<VitaloJak2Device> Logger { get; }

    private SerialPortMessenger Messenger { get; }

    private IDeviceContextProvider<IVolumeDeviceContext> Volumes { get; }

    public DeviceType Type { get; } = DeviceType.VitaloJak2;

    public string Serial { get; private set; }

    public string Hardware { get; private set; }

    public string Firmware { get; private set; }

    public string Connection { get; }

    /// <summary>
    /// An instance stays Initializing until Create has read the identification, and Create never
    /// returns one in any other state.
    /// </summary>
    public DeviceStatus Status { get; private set; } = DeviceStatus.Initializing;

    #endregion

    /// <summary>
    /// Private so that only Create, which checks that the recorder answers, can make an instance;
    /// Connection is fixed here from the port name.
    /// </summary>
    private VitaloJak2Device(ILogger<VitaloJak2Device> logger, ISerialDeviceContext context, SerialPortMessenger messenger, IDeviceContextProvider<IVolumeDeviceContext> volumes)
    {
        Logger = logger;
        Messenger = messenger;
        Volumes = volumes;
        Connection = $"Serial ({context.Port})";
    }

    /// <summary>
    /// Reads the recorder's identification; a recorder that does not give it is not created.
    /// </summary>
    /// <exception cref="InvalidOperationException">Thrown when the recorder does not answer.</exception>
    public static async Task<VitaloJak2Device> Create(ILogger<VitaloJak2Device> logger, ISerialDeviceContext context, SerialPortMessenger messenger, IDeviceContextProvider<IVolumeDeviceContext> volumes)
    {
        var device = new VitaloJak2Device(logger, context, messenger, volumes);

        // A null answer after all retries throws, so a caller never receives a half-identified
        // device.
        var information = await device.GetDeviceInformation() ?? throw new InvalidOperationException("Device did not answer");
        device.Serial = information.DeviceSerial;
        device.Hardware = information.HardwareRevision;
        device.Firmware = information.SoftwareRevision;
        device.Status = DeviceStatus.Ready;

        return device;
    }

    [DeviceCommand]
    public async Task<DeviceInformation> GetDeviceInformation()
    {
        var text = await Read(CommandCode.GetDeviceInformation);
        if (text == null)
        {
            return null;
        }

        // The answer is cut into consecutive fixed-width fields by Frame.DeviceInformationFields,
        // each trimmed of padding. The table needs at least five widths, in the order used below,
        // and text shorter than their sum makes Substring throw.
        var fields = new List<string>();
        var start = 0;
        foreach (var width in Frame.DeviceInformationFields)
        {
            fields.Add(text.Substring(start, width).Trim());
            start += width;
        }

        return new DeviceInformation
        {
            DeviceId = fields[0],
            SoftwareId = fields[1],
            HardwareRevision = fields[2],
            SoftwareRevision = fields[3],
            DeviceSerial = fields[4],
        };
    }

    [DeviceCommand]
    public async Task<DeviceSerial> GetSerial()
    {
        var text = await Read(CommandCode.GetSerial);
        // Text answers arrive padded to a fixed length, so each get trims them; null still means
        // no valid answer.
        return text == null ? null : new DeviceSerial { Serial = text.Trim() };
    }

    /// <summary>
    /// Write pads the value to the command's field width. PadRight never shortens, so a value
    /// longer than the field goes out at full length.
    /// </summary>
    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetSerial(DeviceSerial serial)
        => await Write(CommandCode.SetSerial, serial.Serial);

    [DeviceCommand]
    public async Task<Study> GetStudy()
    {
        var text = await Read(CommandCode.GetStudy);
        return text == null ? null : new Study { StudyId = text.Trim() };
    }

    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetStudy(Study study)
        => await Write(CommandCode.SetStudy, study.StudyId);

    [DeviceCommand]
    public async Task<Site> GetSite()
    {
        var text = await Read(CommandCode.GetSite);
        return text == null ? null : new Site { SiteId = text.Trim() };
    }

    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetSite(Site site)
        => await Write(CommandCode.SetSite, site.SiteId);

    [DeviceCommand]
    public async Task<Subject> GetSubject()
    {
        var text = await Read(CommandCode.GetSubject);
        return text == null ? null : new Subject { SubjectId = text.Trim() };
    }

    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetSubject(Subject subject)
        => await Write(CommandCode.SetSubject, subject.SubjectId);

    [DeviceCommand]
    public async Task<DeviceDateTime> GetDateTime()
    {
        var text = await Read(CommandCode.GetDateTime);
        if (text == null)
        {
            return null;
        }

        // Each part is two digits, in the order year, month, day, hours, minutes, seconds, so
        // Part(3) reads characters 6 and 7 as the hour. The year is just its two digits, and a
        // non-digit makes int.Parse throw.
        int Part(int index) => int.Parse(text.Substring(index * 2, 2), CultureInfo.InvariantCulture);

        return new DeviceDateTime { Year = Part(0), Month = Part(1), Day = Part(2), Hours = Part(3), Minutes = Part(4), Seconds = Part(5) };
    }

    /// <summary>
    /// The :00 format writes each part as at least two digits, in the order GetDateTime reads them,
    /// so month 3 goes out as 03.
    /// </summary>
    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetDateTime(DeviceDateTime dateTime)
        => await Write(CommandCode.SetDateTime, FormattableString.Invariant(
            $"{dateTime.Year:00}{dateTime.Month:00}{dateTime.Day:00}{dateTime.Hours:00}{dateTime.Minutes:00}{dateTime.Seconds:00}"));

    [DeviceCommand]
    public async Task<DeviceConfiguration> GetConfiguration()
    {
        var text = await Read(CommandCode.GetConfiguration);
        if (text == null)
        {
            return null;
        }

        // Characters 0–4 hold the sample rate, 5–12 eight '1'/'0' switches and 13 one digit for
        // the memory target. Switch(3) reads character 8, and anything but '1' counts as off.
        bool Switch(int index) => text[5 + index] == '1';

        // The memory target is the digit's value, text[13] - '0', cast to the enum without
        // checking that it is defined.
        return new DeviceConfiguration
        {
            SampleRate = int.Parse(text[..5], CultureInfo.InvariantCulture),
            Button1Enabled = Switch(0),
            Button2Enabled = Switch(1),
            Button3Enabled = Switch(2),
            Button4Enabled = Switch(3),
            MuteEnabled = Switch(4),
            UnconfiguredUseEnabled = Switch(5),
            VisitSelectionEnabled = Switch(6),
            HardwareTestEnabled = Switch(7),
            MemoryTarget = (MemoryTarget)(text[13] - '0'),
        };
    }

    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetConfiguration(DeviceConfiguration configuration)
    {
        // The switches are listed in the order GetConfiguration reads them, so a configuration
        // read and written back keeps each flag in place. The rate is padded to five digits, so
        // 800 becomes 00800, and the memory target is written as its integer.
        var switches = new[]
        {
            configuration.Button1Enabled, configuration.Button2Enabled, configuration.Button3Enabled, configuration.Button4Enabled,
            configuration.MuteEnabled, configuration.UnconfiguredUseEnabled, configuration.VisitSelectionEnabled, configuration.HardwareTestEnabled,
        };

        return await Write(CommandCode.SetConfiguration, FormattableString.Invariant(
            $"{configuration.SampleRate:00000}{string.Concat(switches.Select(s => s ? '1' : '0'))}{(int)configuration.MemoryTarget}"));
    }

    /// <summary>
    /// The session id is left-aligned and padded to nine characters, ExternalCode uses the N format
    /// and the recording length two digits, before Write pads the whole text to the field width.
    /// </summary>
    [DeviceCommand]
    public async Task<GenericModels.IsSuccessResult> SetSession(Session session)
        => await Write(CommandCode.SetSession, FormattableString.Invariant(
            $"{session.SessionId,-9}{session.ExternalCode:N}{session.RecordingLength:00}"));

    [DeviceCommand]
    public async Task<DataCheck> GetDataCheck()
    {
        var text = await Read(CommandCode.GetDataCheck);
        // The answer is compared untrimmed, so only the exact text "1" counts as having
        // recordings.
        return text == null ? null : new DataCheck { HasRecordings = text == "1" };
    }

    [DeviceCommand]
    public async Task<CardInformation> GetCardInformation()
    {
        var text = await Read(CommandCode.GetCardInformation);
        return text == null ? null : new CardInformation { CardId = text.Trim() };
    }

    /// <summary>
    /// The recordings on the card, one for each log file, from the file names in its header.
    /// </summary>
    [DeviceCommand]
    public async Task<List<Recording>> GetRecordings()
    {
        var card = await Card();
        var recordings = new List<Recording>();

        // Log names are matched case-insensitively; the audit trail is not picked up because its
        // extension differs.
        foreach (var log in Directory.EnumerateFiles(card, "*.LOG", new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive }))
        {
            using var reader = new StreamReader(log, Encoding.ASCII);
            // The header is read at fixed offsets, not line by line. A log whose microphone or
            // sensor name fails the recording pattern is skipped without error.
            var microphone = Regex.Match(await reader.ReadSubString(SubjectLineLength, FileNameLength), LogFileReader.RecordingFilePattern);
            var sensor = Regex.Match(await reader.ReadSubString(SubjectLineLength + FileNameLength + 2, FileNameLength), LogFileReader.RecordingFilePattern);
            if (!microphone.Success || !sensor.Success)
            {
                continue;
            }

            // The id is the MD5 of the log's file name, whose 16 bytes fill a Guid exactly, so it
            // depends on the name alone. Groups 3 and 4 are joined and parsed as ddMMyyHHmmss,
            // group 5 is the recording length, and Value[2..] drops the first two characters
            // before the rest is joined to the card folder.
            recordings.Add(new Recording
            {
                // The same log gives the same id on every listing.
                Id = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(Path.GetFileName(log)))),
                Started = DateTime.ParseExact(microphone.Groups[3].Value + microphone.Groups[4].Value, "ddMMyyHHmmss", CultureInfo.InvariantCulture),
                RecordingLength = int.Parse(microphone.Groups[5].Value, CultureInfo.InvariantCulture),
                // The recorder names its files on its own drive "0:".
                MicrophonePath = Path.Combine(card, microphone.Value[2..]),
                SensorPath = Path.Combine(card, sensor.Value[2..]),
                LogPath = log,
            });
        }

        // Recordings are sorted by start time ascending, not left in the order the file system
        // lists them.
        return recordings.OrderBy(r => r.Started).ToList();
    }

    [DeviceCommand]
    public async Task<LogFile> GetLogFile(Recording recording)
    {
        // The card is listed again and the recording found by id, so a Recording whose log is gone
        // throws ArgumentException. Only the id of the argument is used; the paths come from the
        // new listing.
        var found = (await GetRecordings()).SingleOrDefault(r => r.Id == recording.Id) ?? throw new ArgumentException("The card holds no such recording", nameof(recording));

        var logFile = LogFileReader.ReadLogFile(found.LogPath);
        // ToList turns the records into a list held in memory before the result is returned;
        // GetAuditTrail does the same.
        logFile.Records = logFile.Records.ToList();
        return logFile;
    }

    [DeviceCommand]
    public async Task<AuditTrail> GetAuditTrail()
    {
        var auditTrail = LogFileReader.ReadAuditTrail(Path.Combine(await Card(), AuditTrailFile));
        auditTrail.Records = auditTrail.Records.ToList();
        return auditTrail;
    }

    /// <summary>
    /// The SHA-256 of a file on the card, named by its name or by a path a recording gives.
    /// </summary>
    [DeviceCommand]
    public async Task<HashResult> GetFileHash(string file)
    {
        // GetFileName drops any folder, so a full path from a recording and a bare name both
        // resolve in the card's root folder; a missing file makes OpenRead throw.
        using var stream = File.OpenRead(Path.Combine(await Card(), Path.GetFileName(file)));

        // TotalFileLength is the stream length, and Hash is the Base64 of the 32-byte SHA-256
        // digest of the whole stream.
        return new HashResult
        {
            TotalFileLength = stream.Length,
            Hash = Convert.ToBase64String(await SHA256.HashDataAsync(stream)),
        };
    }

    /// <summary>
    /// The folder of the card the recorder reports, the removable volume with that serial.
    /// </summary>
    private async Task<string> Card()
    {
        // Each call asks the recorder for its card id over the serial link, so every file command
        // costs a round trip first. A null answer and a missing volume both end in the same
        // exception.
        var card = await GetCardInformation();
        var volume = card == null ? null : Volumes.GetAll().FirstOrDefault(v => v.Serial == card.CardId);

        return volume?.Name ?? throw new InvalidOperationException("The recorder's card is not attached");
    }

    /// <summary>
    /// Sends a read and gives the text of its answer; null when no answer passed its checks.
    /// </summary>
    private async Task<string> Read(CommandCode code)
    {
        // A read request carries no text; the buffer is sized for the command's fixed answer
        // length plus the frame overhead.
        var request = Frame.Build(ControlCharacters.Master, code, string.Empty);
        var response = new byte[Frame.TextLength(code) + Frame.Overhead];

        for (var i = 0; i < RetryAttempts; i++)
        {
            // The same buffer is reused on every attempt. Frame.Text gets the count received and
            // returns null for an answer that fails its checks, which starts the next attempt.
            var count = await Messenger.SendAsync(request, 0, request.Length, response, 0, response.Length, ResponseDelay);
            var text = Frame.Text(response, count, ControlCharacters.Slave, code);
            if (text != null)
            {
                return text;
            }
        }

        return null;
    }

    /// <summary>
    /// Sends a set, its text padded to the value's length, and reports whether it was acknowledged.
    /// </summary>
    private async Task<GenericModels.IsSuccessResult> Write(CommandCode code, string text)
    {
        var request = Frame.Build(ControlCharacters.Master, code, text.PadRight(Frame.TextLength(code)));
        // An acknowledgement is exactly two bytes: the slave marker, then PositiveAcknowledge.
        var response = new byte[2];

        for (var i = 0; i < RetryAttempts; i++)
        {
            var count = await Messenger.SendAsync(request, 0, request.Length, response, 0, response.Length, ResponseDelay);
            // Any other answer, including a short one, is treated like silence and retried.
            if (count == 2 && response[0] == (byte)ControlCharacters.Slave && response[1] == (byte)ControlCharacters.PositiveAcknowledge)
            {
                return new GenericModels.IsSuccessResult { IsSuccess = true };
            }
        }

        // After the last attempt the failure is returned, not thrown.
        return new GenericModels.IsSuccessResult { IsSuccess = false };
    }

    /// <summary>
    /// Disposing the device disposes the messenger it was created with.
    /// </summary>
    public void Dispose() => Messenger.Dispose();
}
