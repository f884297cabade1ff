// Stand-in for the VitaloJAK 2 cough recorder, serial hardware these machines lack. It runs on a
// pseudo-terminal, prints the terminal's path, and answers the frames of the program's
// VitaloJak2Device (CommandCode.cs, linked from the program) from the state it keeps: what is set
// is what is read back. The optional state file gives its identity and card:
//   {"deviceId": "VJ2", "softwareId": "VJ2-FW", "hardwareRevision": "B", "softwareRevision": "2.1.0",
//    "serial": "1234567890", "cardId": "1234567890", "card": "<folder of the card>"}
// Lines on standard input: "nak <code> <count>" refuses that many frames of a command code, and
// "garble <code> <count>" gives that many of its answers an Xor that does not match; each line
// is written back once it is in force.
//   dotnet run --project stubs/VitaloJakRecorder -- [state.json]
using System.Globalization;
using System.Text.Json.Nodes;
using Lanretor.DeviceLink.Server.Devices.VitaloJak2;

var recorder = new Recorder(args.Length > 0 ? JsonNode.Parse(File.ReadAllText(args[0])) : new JsonObject());
using var port = PseudoTerminal.Open(out var path);
Console.WriteLine(path);

new Thread(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null)
    {
        if (line.Split(' ', StringSplitOptions.RemoveEmptyEntries) is [var fault, [var code], var count])
        {
            recorder.Fault(fault, (CommandCode)code, int.Parse(count));
            Console.WriteLine(line);
        }
    }
}) { IsBackground = true }.Start();

while (true)
{
    // A frame runs from the Master byte to the Xor after ETX.
    var frame = new List<byte>();
    int read;
    while ((read = port.ReadByte()) >= 0 && (frame.Count > 0 || read == (byte)ControlCharacters.Master))
    {
        frame.Add((byte)read);
        if (frame.Count > 2 && frame[^2] == (byte)ControlCharacters.EndText)
        {
            break;
        }
    }
    if (read < 0)
    {
        break;
    }
    if (frame.Count < Frame.Overhead)
    {
        continue;
    }

    port.Write(recorder.Answer(frame.ToArray()));
    port.Flush();
}

sealed class Recorder(JsonNode state)
{
    private readonly string deviceId = (string)state["deviceId"] ?? "VJ2";
    private readonly string softwareId = (string)state["softwareId"] ?? "VJ2-FW";
    private readonly string hardwareRevision = (string)state["hardwareRevision"] ?? "A";
    private readonly string softwareRevision = (string)state["softwareRevision"] ?? "1.0.0";
    private readonly string cardId = (string)state["cardId"] ?? "";
    private readonly string card = (string)state["card"];

    // The texts of the values a set changes, by their read code.
    private readonly Dictionary<CommandCode, string> values = new()
    {
        [CommandCode.GetSerial] = (string)state["serial"] ?? "1",
        [CommandCode.GetStudy] = "",
        [CommandCode.GetSite] = "",
        [CommandCode.GetSubject] = "",
        [CommandCode.GetConfiguration] = "08000000000000",
        [CommandCode.GetDateTime] = "",
        [CommandCode.SetSession] = "",
    };

    private TimeSpan clockOffset;
    private readonly Dictionary<(string, CommandCode), int> faults = [];
    private readonly Lock gate = new();

    public void Fault(string fault, CommandCode code, int count)
    {
        lock (gate)
        {
            faults[(fault, code)] = count;
        }
    }

    private bool Faulted(string fault, CommandCode code)
    {
        if (faults.GetValueOrDefault((fault, code)) == 0)
        {
            return false;
        }
        faults[(fault, code)]--;
        return true;
    }

    private static string Pad(string text, CommandCode code) => text.PadRight(Frame.TextLength(code));

    // A set is answered with the recorder's sender byte and ACK, a refused frame with NAK.
    private static byte[] Reply(ControlCharacters answer) => [(byte)ControlCharacters.Slave, (byte)answer];

    public byte[] Answer(byte[] frame)
    {
        lock (gate)
        {
            var code = (CommandCode)frame[2];
            var text = Frame.Text(frame, frame.Length, ControlCharacters.Master, code);
            if (text == null || Faulted("nak", code))
            {
                return Reply(ControlCharacters.NegativeAcknowledge);
            }

            if (char.IsLower((char)code))
            {
                return Set(code, text) ? Reply(ControlCharacters.PositiveAcknowledge) : Reply(ControlCharacters.NegativeAcknowledge);
            }

            var value = code switch
            {
                CommandCode.GetDeviceInformation => string.Concat(new[] { deviceId, softwareId, hardwareRevision, softwareRevision, values[CommandCode.GetSerial] }
                    .Zip(Frame.DeviceInformationFields, (field, width) => field.PadRight(width))),
                CommandCode.GetDateTime => (DateTime.Now + clockOffset).ToString("yyMMddHHmmss", CultureInfo.InvariantCulture),
                CommandCode.GetDataCheck => card != null && Directory.EnumerateFiles(card, "*.bin").Any() ? "1" : "0",
                CommandCode.GetCardInformation => cardId,
                _ when values.TryGetValue(code, out var kept) => kept,
                _ => null,
            };
            if (value == null)
            {
                return Reply(ControlCharacters.NegativeAcknowledge);
            }

            var answer = Frame.Build(ControlCharacters.Slave, code, Pad(value, code));
            if (Faulted("garble", code))
            {
                answer[^1] ^= 0xFF;
            }
            return answer;
        }
    }

    private bool Set(CommandCode code, string text)
    {
        var read = (CommandCode)char.ToUpperInvariant((char)code);
        if (text.Length != Frame.TextLength(code) || !values.ContainsKey(code == CommandCode.SetSession ? code : read))
        {
            return false;
        }

        switch (code)
        {
            case CommandCode.SetSerial when !text.Trim().All(char.IsAsciiDigit):
                return false;
            case CommandCode.SetDateTime:
                if (!DateTime.TryParseExact(text, "yyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var time))
                {
                    return false;
                }
                clockOffset = time - DateTime.Now;
                return true;
            case CommandCode.SetSession:
                values[code] = text;
                return true;
            default:
                values[read] = text.TrimEnd();
                return true;
        }
    }
}
