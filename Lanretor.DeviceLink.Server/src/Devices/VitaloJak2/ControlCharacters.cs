/*
 * Protocol byte values: ASCII STX, ETX, ACK and NAK, plus two letter marker bytes.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2;

public enum ControlCharacters : byte
{
    Master = (byte)'V',
    Slave = (byte)'K',
    StartText = 0x02,
    EndText = 0x03,
    PositiveAcknowledge = 0x06,
    NegativeAcknowledge = 0x15,
}
