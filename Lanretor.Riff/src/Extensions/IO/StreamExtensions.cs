using System.IO;

namespace Lanretor.Riff.Extensions.IO
{
    /// <summary>
    ///     Extension methods for a <see cref="Stream" />.
    /// </summary>
    public static class StreamExtensions
    {
        /// <summary>
        ///     Determines whether at the start of the stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns>
        ///     <c>true</c> if at the start; otherwise, <c>false</c>.
        /// </returns>
        public static bool AtStart(this Stream stream)
        {
            // Reading Position throws NotSupportedException on streams that cannot seek.
            return stream.Position == 0;
        }
    }
}
