/*
 * Lays a generated RIFF wave header over the first bytes of an input stream, so reads from offset
 * 0 see that header instead of the input's own bytes.
 */
using System;
using System.IO;

namespace Lanretor.Riff.Wave
{
    public class WaveHeaderAdapterStream : TransposeAdapterStream
    {
        private static byte[] Header(WaveEncoding encoding, long samples, Int32 channels, Int32 sampleRate, Int32 bitRate)
        {
            using (var ms = new MemoryStream())
            {
                using (var writer = new WaveWriter(ms, encoding, samples, channels, sampleRate, bitRate, RiffFormat.RIFF, false))
                {
                    // The bytes are taken before the writer is disposed, so they are what the
                    // WaveWriter constructor has written.
                    return ms.ToArray();
                }
            }
        }
        public WaveHeaderAdapterStream(Stream input, WaveEncoding encoding, long samples, Int32 channels, Int32 sampleRate, Int32 bitRate)
            : base(input, 0, Header(encoding, samples, channels, sampleRate, bitRate))
        {
        }
    }
}
