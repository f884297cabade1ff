/*
 * Deserializes text into T, using XmlSerializer for XML content and Newtonsoft JsonConvert for
 * JSON; any other content type throws ArgumentOutOfRangeException.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Helpers
{
    public static class ParseHelper
    {
        /// <summary>
        /// Reads a VCD document from its XML or JSON text.
        /// </summary>
        public static T Parse<T>(string content, ContentType contentType)
        {
            switch (contentType)
            {
                case ContentType.Xml:
                    // A new XmlSerializer is built on each call; malformed XML throws
                    // InvalidOperationException, and the reader is still disposed.
                    using (var reader = new StringReader(content))
                    {
                        return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                    }
                case ContentType.Json:
                    return JsonConvert.DeserializeObject<T>(content);
                default:
                    throw new ArgumentOutOfRangeException(nameof(contentType));
            }
        }
    }
}
