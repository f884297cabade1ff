/*
 * Converts between the raw strings stored in serialized models and typed values: Guids, integers,
 * timestamps and durations. Timestamps use a second-precision ISO 8601 form with offset, and
 * durations use the XML duration form, so each parser reads what its formatter writes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Lanretor.Vcd
{
    public static class DateTimeOffsetExtensions
    {
        public static string ToIsoString(this DateTimeOffset value)
        {
            // Fractional seconds are dropped, so 14:07:09.750 at +01:00 becomes
            // "…T14:07:09+01:00". Invariant culture keeps the separators fixed whatever the thread
            // culture.
            return value.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        public static string ToIsoString(this DateTimeOffset? value)
        {
            // A null input returns null, so an absent timestamp stays absent.
            if (value == null) return null;

            return value.Value.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        public static DateTimeOffset ToDateTimeOffset(this DateTime value, TimeSpan offset)
        {
            return new DateTimeOffset(value, offset);
        }
    }
}
namespace Lanretor.Vcd
{
    public static class GuidExtensions
    {
        public static IEnumerable<string> ToStrings(this IEnumerable<Guid> guids)
        {
            return guids.Select(g => g.ToString());
        }
    }
}
namespace Lanretor.Vcd
{
    public static class StringExtensions
    {
        public static Guid ToGuid(this string value)
        {
            return new Guid(value);
        }

        public static int ToInteger(this string value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static DateTimeOffset ToDateTimeOffset(this string value)
        {
            return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
        }

        public static TimeSpan ToTimeSpan(this string value)
        {
            // Parses XML durations, so "PT1H30M" gives 01:30:00. This is the reverse of the
            // TimeSpan ToIsoString below.
            return XmlConvert.ToTimeSpan(value);
        }
    }
}
namespace Lanretor.Vcd
{
    public static class TimeSpanExtensions
    {
        public static string ToIsoString(this TimeSpan value)
        {
            return XmlConvert.ToString(value);
        }
    }
}
namespace Lanretor.Vcd.Models
{
    public class VcdConstants
    {
        public VcdConstants() { }

        public static readonly string VCD_RESERVED_USER = "VCD_RESERVED_USER";
    }
}
