using System.Linq;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models
{
    /// <summary>
    /// Framing, field counts and command bytes of the meter's serial protocol.
    /// </summary>
    public static class Constants
    {
        public const int RetryAttempts = 3;

        public const string CrLf = "\r\n";

        public const string EndDataChar = "]";

        /// <summary>
        /// A reply ends with two CRC hex digits, CrLf, the end data char and CrLf.
        /// </summary>
        public const int CrcOffSetFromEnd = 7;

        public const int ResultFieldCount = 6;

        public const int DateTimeFieldCount = 5;

        public const int SettingsFieldCount = 5;

        public const byte GetResultsCommand = (byte)'R';

        public const byte GetDateTimeCommand = (byte)'D';

        public const byte SetDateTimeCommand = (byte)'T';

        public const byte GetSettingsCommand = (byte)'S';

        public const byte ConfigureSettingsCommand = (byte)'C';

        public const byte ClearResultsCommand = (byte)'E';

        public const byte InitialCrc = 0x00;

        /// <summary>
        /// CRC-8 over polynomial x^8 + x^2 + x + 1 (0x07), most significant bit first.
        /// </summary>
        public static readonly byte[] CrcLookupTable = Enumerable.Range(0, 256)
            .Select(value => (byte)Enumerable.Range(0, 8).Aggregate(value, (crc, _) => (crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1))
            .ToArray();
    }
}
