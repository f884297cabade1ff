using System.IO;
using System.Text;
using System;

namespace Lanretor.Riff.Extensions.IO
{
    /// <summary>
    ///     Representation of a binary extensions.
    /// </summary>
    internal static class BinaryExtensions
    {
        #region methods

        /// <summary>
        ///     Reads a <see cref="Guid" /> from the <see cref="BinaryReader" />.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>
        ///     A <see cref="Guid" /> that was found.
        /// </returns>
        public static Guid ReadGuid(this BinaryReader reader)
        {
            // Uses the Guid(byte[]) constructor, the inverse of ToByteArray. If fewer than 16
            // bytes remain in the stream, the constructor throws.
            return new Guid(reader.ReadBytes(16));
        }

        /// <summary>
        ///     Reads a <see cref="string" /> based on the size and encoding that is expected.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="count">The count.</param>
        /// <param name="encoding">The encoding.</param>
        /// <returns>
        ///     The <see cref="string" />
        /// </returns>
        public static string ReadRawString(this BinaryReader reader, int count, Encoding encoding)
        {
            var buffer = new byte[count];

            // Read may return fewer than count bytes, and any unfilled bytes stay zero before
            // decoding.
            reader.Read(buffer, 0, count);

            return encoding.GetString(buffer);
        }

        /// <summary>
        ///     Writes the raw string to the <see cref="BinaryWriter" /> based on the <see cref="Encoding" /> given.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="value">The value.</param>
        /// <param name="encoding">The encoding.</param>
        public static void WriteRawString(this BinaryWriter writer, string value, Encoding encoding)
        {
            // Writes the encoded bytes only, with no length prefix, unlike
            // BinaryWriter.Write(string).
            var buffer = encoding.GetBytes(value);
            writer.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
}
