using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Lanretor.Vcd.Extensions
{
    public static class XmlExtensions
    {
        /// <summary>
        /// Serializes the model as UTF-8 XML text, the form the devices read.
        /// </summary>
        public static string ToXml<T>(this T model)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, model);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
