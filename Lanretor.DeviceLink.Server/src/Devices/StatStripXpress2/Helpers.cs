/*
 * Parses date and time strings from the Xpress2 device, checks message checksums with a
 * table-driven 8-bit CRC over the ASCII bytes of the data, and converts between bytes and hex
 * text. CrcCheck joins the two checksum characters, parses them with HexStringToByte and compares
 * the result with CalculateCrc over the data.
 */
using System;
using System.Globalization;
using System.Text;

using Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2;

internal static class Helpers
{
    /// <summary>
    /// Expects the date as YYMMDD and the time as HHMM; for example "240315" and "0930" give
    /// 2024-03-15 09:30:00. Seconds are always zero.
    /// </summary>
    internal static DateTime StringsToDateTime(string dateValue, string timeValue)
    {
        if (DateTime.Now.Year > 2099)
        {
            throw new Exception("Xpress2 is not year-2100 compliant!");
        }

        if (dateValue.Length != 6)
        {
            throw new Exception("Date in invalid format");
        }

        if (timeValue.Length != 4)
        {
            throw new Exception("Time in invalid format");
        }

        var yearValue = dateValue.Substring(0, 2);
        var monthValue = dateValue.Substring(2, 2);
        var dayValue = dateValue.Substring(4, 2);

        var hourValue = timeValue.Substring(0, 2);
        var minuteValue = timeValue.Substring(2, 2);

        int year, month, day, hour, minute;

        try
        {
            year = int.Parse(yearValue);
            month = int.Parse(monthValue);
            day = int.Parse(dayValue);

            hour = int.Parse(hourValue);
            minute = int.Parse(minuteValue);
        }
        catch (Exception exception)
        {
            throw new Exception($"Invalid date or time provided: {dateValue} {timeValue}", exception);
        }

        // Two-digit years map into 2000 to 2099. A value such as month 13 parses but is rejected
        // here by the DateTime constructor, outside the catch above, so it surfaces as
        // ArgumentOutOfRangeException.
        return new DateTime(year + 2000, month, day, hour, minute, 0);
    }

    internal static bool CrcCheck(string hiNibble, string lowNibble, string data)
    {
        var crc = CalculateCrc(Encoding.ASCII.GetBytes(data));
        var expectedCrc = HexStringToByte(hiNibble + lowNibble);

        return expectedCrc == crc;
    }

    internal static byte CalculateCrc(byte[] data)
    {
        byte crc = Constants.InitialCrc;

        foreach (var b in data)
        {
            // Each byte is XORed with the running CRC, and the result indexes the lookup table to
            // give the next CRC.
            var index = (byte)(b ^ crc);

            crc = Constants.CrcLookupTable[index];
        }

        return crc;
    }

    /// <summary>
    /// Takes hex digits without a prefix, so "3F" gives 63; a value that is not hex or is above FF
    /// throws.
    /// </summary>
    internal static byte HexStringToByte(string stringValue)
    {
        if (byte.TryParse(stringValue, NumberStyles.AllowHexSpecifier, provider: null, out var result) == true)
        {
            return result;
        }
        else
        {
            throw new Exception("Invalid hex value");
        }
    }

    internal static string ByteToHexString(byte byteValue)
    {
        return BitConverter.ToString([byteValue]);
    }
}
