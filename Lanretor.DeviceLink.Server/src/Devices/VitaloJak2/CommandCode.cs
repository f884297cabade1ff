using System.Text;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2;

/// <summary>
/// Command codes, the first byte of a frame after STX: a capital letter reads a value and the same
/// letter in lower case sets it. The recorder's own codes are not known here; these are this
/// program's, kept together with the frame layout below.
/// </summary>
public enum CommandCode : byte
{
    GetDeviceInformation = (byte)'I',
    GetSerial = (byte)'N',
    SetSerial = (byte)'n',
    GetStudy = (byte)'Y',
    SetStudy = (byte)'y',
    GetSite = (byte)'L',
    SetSite = (byte)'l',
    GetSubject = (byte)'J',
    SetSubject = (byte)'j',
    GetDateTime = (byte)'T',
    SetDateTime = (byte)'t',
    GetConfiguration = (byte)'C',
    SetConfiguration = (byte)'c',
    SetSession = (byte)'s',
    GetDataCheck = (byte)'D',
    GetCardInformation = (byte)'Q',
}

/// <summary>
/// A frame is its sender (Master or Slave), STX, the command code, the text, ETX and the Xor of
/// the bytes from STX to ETX. A read is answered with a frame of the same code whose text has the
/// value's fixed length, a set with the sender and ACK, or NAK for a refused or damaged frame.
/// </summary>
public static class Frame
{
    /// <summary>
    /// The bytes of a frame besides its text: sender, STX, code, ETX and the Xor.
    /// </summary>
    public const int Overhead = 5;

    /// <summary>
    /// Widths of the identification's fields: device id, software id, hardware revision, software
    /// revision and serial.
    /// </summary>
    public static readonly int[] DeviceInformationFields = [16, 16, 8, 8, 16];

    /// <summary>
    /// The fixed length of a value's text, padded with spaces where it is shorter.
    /// </summary>
    public static int TextLength(CommandCode code) => char.ToUpperInvariant((char)code) switch
    {
        'I' => 64,
        'N' or 'Y' or 'L' or 'Q' => 16,
        'J' => 10,
        // yyMMddHHmmss
        'T' => 12,
        // Sample rate (5 digits), eight switches ('0' or '1') and the memory target (1 digit)
        'C' => 14,
        // Session id (9), external code (32 hex digits) and recording length in hours (2 digits)
        'S' => 43,
        _ => 1,
    };

    public static byte[] Build(ControlCharacters sender, CommandCode code, string text)
    {
        var frame = new byte[text.Length + Overhead];
        frame[0] = (byte)sender;
        frame[1] = (byte)ControlCharacters.StartText;
        frame[2] = (byte)code;
        Encoding.ASCII.GetBytes(text, 0, text.Length, frame, 3);
        frame[^2] = (byte)ControlCharacters.EndText;
        frame[^1] = frame.Xor(1, frame.Length - 1);
        return frame;
    }

    /// <summary>
    /// The text of the first count bytes as a frame of the sender for the code; null where they
    /// are not one or its Xor does not match.
    /// </summary>
    public static string Text(byte[] frame, int count, ControlCharacters sender, CommandCode code)
    {
        if (count < Overhead || frame[0] != (byte)sender || frame[1] != (byte)ControlCharacters.StartText || frame[2] != (byte)code
            || frame[count - 2] != (byte)ControlCharacters.EndText || frame.Xor(1, count - 1) != frame[count - 1])
        {
            return null;
        }

        return Encoding.ASCII.GetString(frame, 3, count - Overhead);
    }
}
