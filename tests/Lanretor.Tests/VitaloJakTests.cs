/*
 * Tests the recorder device class inside this process, without a server. Each Rig writes a card
 * folder with two recording files, a recording log and an audit file, starts the recorder StandIn
 * with a state pointing at that card, opens the terminal it reports as a serial port, and points
 * the WMI reader at a volume list naming the card. Tests build the device through
 * VitaloJak2Device.Create and check identity, settings, clock, card reads and retries.
 */
using System.IO.Ports;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Lanretor.DeviceLink.Server.Devices.VitaloJak2;
using Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Devices.Windows;
using Microsoft.Extensions.Logging.Abstractions;

namespace Lanretor.Tests;

/// <summary>
/// The WMI stand-in reads this process's local application data folder, which these tests point
/// at a folder of their own, so they run alone.
/// </summary>
[CollectionDefinition(nameof(LocalWmi), DisableParallelization = true)]
public class LocalWmi;

/// <summary>
/// VitaloJak2Device on the recorder stand-in's pseudo-terminal, opened without DTR and RTS, with
/// the real volume provider over the WMI stand-in, whose one removable volume is the card.
/// </summary>
[Collection(nameof(LocalWmi))]
public class VitaloJakTests
{
    /// <summary>
    /// The two file names differ only in their WAV1 and WAV2 ending; the log lists both, and the
    /// first is expected back as the microphone file, the second as the sensor file.
    /// </summary>
    private const string Microphone = "DEV_0000001234567890_CN_0000000000CARD01_ST_070924_134000_24hrWAV1.bin";
    private const string Sensor = "DEV_0000001234567890_CN_0000000000CARD01_ST_070924_134000_24hrWAV2.bin";

    private sealed class Rig : IDisposable
    {
        private readonly string folder = Directory.CreateTempSubdirectory("vitalojak-").FullName;
        private readonly string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public string Card { get; }

        public StandIn Recorder { get; }

        public SerialPortMessenger Messenger { get; }

        public Rig()
        {
            Card = Directory.CreateDirectory(Path.Combine(folder, "card")).FullName;
            // Random contents of 3000 and 2000 bytes; the hash test checks the microphone file's
            // length of 3000 and a SHA-256 of whatever bytes were written.
            File.WriteAllBytes(Path.Combine(Card, Microphone), RandomNumberGenerator.GetBytes(3000));
            File.WriteAllBytes(Path.Combine(Card, Sensor), RandomNumberGenerator.GetBytes(2000));
            // The first log line is the subject number, read back trimmed as 1234567, then the two
            // file identifiers with their 0: prefix, then records of date, context, event code and
            // up to two data fields. Dates are day first, so 07/09/2024 13:40:05 is 7 September;
            // codes 1, 3 and 11 are expected as PowerOn, RecordingStarted and Button1Pressed.
            File.WriteAllText(Path.Combine(Card, "REC0001.LOG"), string.Join("\r\n",
                "   1234567", "0:" + Microphone, "0:" + Sensor,
                "07/09/2024 13:40:00,device,1",
                "07/09/2024 13:40:05,device,3,S01,7",
                "07/09/2024 13:52:10,device,11") + "\r\n");
            // Audit lines share that layout: code 20 carries the serial 1234567890 as data and
            // reads as SerialNumberConfigured, code 25 as DeviceRealTimeClockSet with no data.
            File.WriteAllText(Path.Combine(Card, "AUDIT.TXT"), "07/09/2024 13:00:00,device_link,20,1234567890\r\n07/09/2024 13:00:01,device_link,25\r\n");

            var state = Path.Combine(folder, "state.json");
            // The serial and revisions here are what the first test reads back as identity, and
            // cardId 424242 is the serial number given to the card's volume below.
            File.WriteAllText(state, new JsonObject
            {
                ["hardwareRevision"] = "B",
                ["softwareRevision"] = "2.1.0",
                ["serial"] = "1234567890",
                ["cardId"] = "424242",
                ["card"] = Card,
            }.ToJsonString());
            Recorder = new StandIn("dotnet", ServerProcess.BuildOutput(Path.Combine("stubs", "VitaloJakRecorder"), "VitaloJakRecorder.dll"), state);
            var port = new SerialPort(Recorder.ReadLine(_ => true)) { BaudRate = 115200, ReadTimeout = 500, WriteTimeout = 500 };
            port.Open();
            Messenger = new SerialPortMessenger(port);

            // On Unix, .NET resolves the local application data folder from XDG_DATA_HOME, so the
            // WMI reader finds its class files under folder/wmi.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            Directory.CreateDirectory(Path.Combine(folder, "wmi"));
            // Both entries are removable drives (DriveType 2); only the second names the card
            // folder and has serial number 424242, while the first names a folder that is never
            // created, so the provider must pick the card from two candidates.
            File.WriteAllText(Path.Combine(folder, "wmi", "Win32_Volume.json"), new JsonArray(
                new JsonObject { ["DeviceID"] = @"\\?\Volume{7}\", ["Name"] = Path.Combine(folder, "other"), ["SerialNumber"] = 1, ["DriveType"] = 2, ["Capacity"] = 1000 },
                new JsonObject { ["DeviceID"] = @"\\?\Volume{8}\", ["Name"] = Card, ["Label"] = "VJ2", ["SerialNumber"] = 424242, ["DriveType"] = 2, ["Capacity"] = 31000000000 }).ToJsonString());
        }

        /// <summary>
        /// Each call builds a new device over the same open port and messenger; the device
        /// identifies the recorder during Create, which is why a refused identification at the end
        /// of the last test makes Create throw.
        /// </summary>
        public async Task<VitaloJak2Device> Create() =>
            await VitaloJak2Device.Create(NullLogger<VitaloJak2Device>.Instance, new SerialDeviceContext { Id = @"USB\VID_2102&PID_0005\1", Port = "COM7" }, Messenger, new VolumeDeviceContextProvider());

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            Messenger.Dispose();
            Recorder.Dispose();
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public async Task RecorderIsIdentifiedAndWhatIsSetIsReadBack()
    {
        using var rig = new Rig();
        using var device = await rig.Create();
        Assert.Equal(("1234567890", "B", "2.1.0", "Serial (COM7)", DeviceStatus.Ready), (device.Serial, device.Hardware, device.Firmware, device.Connection, device.Status));

        Assert.True((await device.SetSerial(new DeviceSerial { Serial = "777" })).IsSuccess);
        Assert.True((await device.SetStudy(new Study { StudyId = "STUDY-42" })).IsSuccess);
        Assert.True((await device.SetSite(new Site { SiteId = "Site 7" })).IsSuccess);
        Assert.True((await device.SetSubject(new Subject { SubjectId = "S-0001" })).IsSuccess);
        var configuration = new DeviceConfiguration { SampleRate = 16000, Button2Enabled = true, MuteEnabled = true, HardwareTestEnabled = true, MemoryTarget = MemoryTarget.External };
        Assert.True((await device.SetConfiguration(configuration)).IsSuccess);
        Assert.True((await device.SetSession(new Session { SessionId = "V1", ExternalCode = Guid.NewGuid(), RecordingLength = 24 })).IsSuccess);

        Assert.Equal("777", (await device.GetSerial()).Serial);
        Assert.Equal("777", (await device.GetDeviceInformation()).DeviceSerial);
        Assert.Equal(("STUDY-42", "Site 7", "S-0001"), ((await device.GetStudy()).StudyId, (await device.GetSite()).SiteId, (await device.GetSubject()).SubjectId));
        Assert.Equivalent(configuration, await device.GetConfiguration());
    }

    [Fact]
    public async Task RecorderClockIsSetAndRead()
    {
        using var rig = new Rig();
        using var device = await rig.Create();

        // The year is given as two digits; the read-back adds 2000 and must fall within a minute
        // of the time set.
        Assert.True((await device.SetDateTime(new DeviceDateTime { Year = 24, Month = 9, Day = 7, Hours = 13, Minutes = 40, Seconds = 5 })).IsSuccess);
        var clock = await device.GetDateTime();
        Assert.InRange(new DateTime(2000 + clock.Year, clock.Month, clock.Day, clock.Hours, clock.Minutes, clock.Seconds), new DateTime(2024, 9, 7, 13, 40, 5), new DateTime(2024, 9, 7, 13, 41, 0));
    }

    [Fact]
    public async Task CardRecordingsLogAuditTrailAndHashAreRead()
    {
        using var rig = new Rig();
        using var device = await rig.Create();

        Assert.True((await device.GetDataCheck()).HasRecordings);
        Assert.Equal("424242", (await device.GetCardInformation()).CardId);

        var recording = Assert.Single(await device.GetRecordings());
        Assert.Equal((Path.Combine(rig.Card, Microphone), Path.Combine(rig.Card, Sensor), Path.Combine(rig.Card, "REC0001.LOG"), 24, new DateTime(2024, 9, 7, 13, 40, 0)),
            (recording.MicrophonePath, recording.SensorPath, recording.LogPath, recording.RecordingLength, recording.Started));
        // A second listing yields the same Id, and GetLogFile below finds the recording by that Id
        // alone, while an unknown Id throws ArgumentException.
        Assert.Equal(recording.Id, Assert.Single(await device.GetRecordings()).Id);

        // Records without data and with one-character data are read whole.
        var log = await device.GetLogFile(new Recording { Id = recording.Id });
        Assert.Equal(("1234567", "0:" + Microphone, "0:" + Sensor), (log.SubjectNumber, log.MicrophoneIdentifier, log.SensorIdentifier));
        Assert.Equal(
            [(LogEventCode.PowerOn, "", ""), (LogEventCode.RecordingStarted, "S01", "7"), (LogEventCode.Button1Pressed, "", "")],
            log.Records.Select(r => (r.EventCode, r.Data1, r.Data2)));
        Assert.Equal(new DateTime(2024, 9, 7, 13, 40, 5), log.Records.ElementAt(1).DateTime);
        await Assert.ThrowsAsync<ArgumentException>(() => device.GetLogFile(new Recording { Id = Guid.NewGuid() }));

        var audit = (await device.GetAuditTrail()).Records.ToArray();
        Assert.Equal([(LogEventCode.SerialNumberConfigured, "device_link", "1234567890"), (LogEventCode.DeviceRealTimeClockSet, "device_link", "")],
            audit.Select(r => (r.EventCode, r.Context, r.Data1)));

        // The hash covers the whole file: its reported length is 3000 bytes and the digest matches
        // SHA-256 of the bytes on the card.
        var hash = await device.GetFileHash(recording.MicrophonePath);
        Assert.Equal((3000L, Convert.ToBase64String(SHA256.HashData(File.ReadAllBytes(recording.MicrophonePath)))), (hash.TotalFileLength, hash.Hash));
    }

    [Fact]
    public async Task RefusedAndDamagedFramesAreRetriedThenFail()
    {
        using var rig = new Rig();
        using var device = await rig.Create();

        // Each line names a frame letter and how many frames to refuse or spoil. Two refusals
        // still let the set succeed and three make it fail with the serial left at 55; two spoiled
        // replies still read 55 and three give null, so three tries are made per request.
        rig.Recorder.Send("nak n 2");
        Assert.True((await device.SetSerial(new DeviceSerial { Serial = "55" })).IsSuccess);
        rig.Recorder.Send("nak n 3");
        Assert.False((await device.SetSerial(new DeviceSerial { Serial = "66" })).IsSuccess);
        Assert.Equal("55", (await device.GetSerial()).Serial);

        rig.Recorder.Send("garble N 2");
        Assert.Equal("55", (await device.GetSerial()).Serial);
        rig.Recorder.Send("garble N 3");
        Assert.Null(await device.GetSerial());

        // A recorder that gives no identification is not created.
        rig.Recorder.Send("nak I 3");
        await Assert.ThrowsAsync<InvalidOperationException>(rig.Create);
    }
}
