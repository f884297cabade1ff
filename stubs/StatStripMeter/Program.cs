// Stand-in for the StatStrip Xpress 2 blood glucose meter, serial hardware these machines lack.
// It runs on a pseudo-terminal, prints the terminal's path, and speaks the meter protocol that
// StatStripXpress2Device implements with Constants.cs and Helpers.cs (linked from the program):
// one command byte, replies framed "[", CrLf-separated rows, CRC, "]", and "P" for a set
// command that passed. It keeps the meter's settings, clock and stored results; the optional
// state file gives their starting values:
//   {"boardId": "MB000123", "type": 1, "settings": 20, "monitorId": "123456789012",
//    "softwareVersion": "SW01.02.3", "results": [{"test": "GLU", "value": "5.6",
//    "unit": "mmol/L", "flags": 0, "time": "2024-09-07T13:40"}]}
// A line "garble <command byte> <count>" on standard input gives that command's next <count>
// replies a CRC that does not match; "off" switches the meter off, and it answers nothing more.
// Each line is written back once it is in force.
//   dotnet run --project stubs/StatStripMeter -- [state.json]
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;
using Lanretor.DeviceLink.Server.Devices.StatStripXpress2;
using Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;

var meter = new Meter(args.Length > 0 ? JsonNode.Parse(File.ReadAllText(args[0])) : new JsonObject());
using var port = PseudoTerminal.Open(out var path);
Console.WriteLine(path);

new Thread(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words is ["garble", [var command], var count])
        {
            meter.Garble((byte)command, int.Parse(count));
        }
        else if (words is ["off"])
        {
            meter.Off = true;
        }
        Console.WriteLine(line);
    }
}) { IsBackground = true }.Start();

int read;
while ((read = port.ReadByte()) >= 0)
{
    var command = (byte)read;
    if (meter.Off)
    {
        continue;
    }
    var reply = command switch
    {
        Constants.GetSettingsCommand or Constants.GetDateTimeCommand or Constants.GetResultsCommand => meter.Read(command),
        Constants.SetDateTimeCommand or Constants.ConfigureSettingsCommand or Constants.ClearResultsCommand => meter.Set(command, ReadFrame(port)),
        _ => null,
    };
    if (reply != null)
    {
        port.Write(Encoding.ASCII.GetBytes(reply));
        port.Flush();
    }
}

// A set command's data runs to its closing CrLf "]" CrLf.
static string ReadFrame(Stream port)
{
    var frame = new StringBuilder();
    int read;
    while (!frame.ToString().EndsWith(Meter.End) && (read = port.ReadByte()) >= 0)
    {
        frame.Append((char)read);
    }
    return frame.ToString();
}

sealed class Meter(JsonNode state)
{
    // The meter's memory holds this many results, and a results reply always carries a row for
    // each, blank where none is stored.
    private const int Capacity = 400;

    // A frame's data opens with "[" CrLf and the frame closes with CrLf "]" CrLf.
    public const string Start = "[" + Constants.CrLf, End = Constants.CrLf + Constants.EndDataChar + Constants.CrLf;

    private string boardId = (string)state["boardId"] ?? "MB000001";
    private byte type = (byte?)(int?)state["type"] ?? 1;
    private byte settings = (byte?)(int?)state["settings"] ?? 0;
    private string monitorId = (string)state["monitorId"] ?? "000000000001";
    private string softwareVersion = (string)state["softwareVersion"] ?? "SW01.00.0";
    private readonly List<string> results = (state["results"]?.AsArray() ?? []).Select(r => Result(
        (string)r["test"], (string)r["value"], (string)r["unit"], (byte)(int)r["flags"], DateTime.Parse((string)r["time"], CultureInfo.InvariantCulture))).ToList();
    private TimeSpan clockOffset;
    private readonly Dictionary<byte, int> garbled = [];
    private readonly Lock gate = new();

    private DateTime Clock => DateTime.Now + clockOffset;

    public volatile bool Off;

    private static string Result(string test, string value, string unit, byte flags, DateTime time) =>
        $"{test,-4},{value,5},{unit,-6},{Helpers.ByteToHexString(flags)},{time:yyMMdd},{time:HHmm}";

    public void Garble(byte command, int count)
    {
        lock (gate)
        {
            garbled[command] = count;
        }
    }

    public string Read(byte command)
    {
        lock (gate)
        {
            var rows = command switch
            {
                Constants.GetSettingsCommand => [$"{boardId,-8},{Helpers.ByteToHexString(type)},{Helpers.ByteToHexString(settings)},{monitorId,-12},{softwareVersion,-9}"],
                Constants.GetDateTimeCommand => [Clock.ToString("yy,MM,dd,HH,mm", CultureInfo.InvariantCulture)],
                _ => results.Concat(Enumerable.Repeat(new string(' ', 32), Capacity - results.Count)).ToArray(),
            };
            var data = Start + string.Concat(rows.Select(row => row + Constants.CrLf));
            var crc = Helpers.CalculateCrc(Encoding.ASCII.GetBytes(data));
            if (garbled.GetValueOrDefault(command) > 0)
            {
                garbled[command]--;
                crc ^= 0xFF;
            }
            return data + Helpers.ByteToHexString(crc) + End;
        }
    }

    public string Set(byte command, string frame)
    {
        const string Passed = "P", Failed = "F";
        var data = frame.Length < Start.Length + Constants.CrLf.Length + Constants.CrcOffSetFromEnd ? "" : frame[..^Constants.CrcOffSetFromEnd];
        if (!data.StartsWith(Start) || !data.EndsWith(Constants.CrLf) || !frame.EndsWith(End))
        {
            return Failed;
        }
        var crc = frame.Substring(frame.Length - Constants.CrcOffSetFromEnd, 2);
        if (!Helpers.CrcCheck(crc[..1], crc[1..], data))
        {
            return Failed;
        }

        var row = data[Start.Length..^Constants.CrLf.Length];
        lock (gate)
        {
            switch (command)
            {
                case Constants.SetDateTimeCommand when DateTime.TryParseExact(row, "yyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var time):
                    clockOffset = time - DateTime.Now;
                    return Passed;
                case Constants.ConfigureSettingsCommand when byte.TryParse(row, NumberStyles.AllowHexSpecifier, null, out var value):
                    settings = value;
                    return Passed;
                case Constants.ClearResultsCommand when row.Length == 0:
                    results.Clear();
                    return Passed;
                default:
                    return Failed;
            }
        }
    }
}
