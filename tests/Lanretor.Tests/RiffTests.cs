/*
 * Exercises the RIFF/WAVE library. WaveWriter and WaveReader round-trip PCM through RIFF and RF64
 * headers, RiffData builds and parses headers and chunk lists, WaveReader's editing methods zero,
 * cut, split and combine frames, and the adapter streams, each checked beside its Legacy form,
 * show a base stream clipped, resized, overlaid or given a wave header. The helpers build files in
 * memory, and several tests splice files by byte offset, relying on the 44-byte RIFF and 104-byte
 * RF64 headers that HeadersAreBuiltAndParsed asserts.
 */
using Lanretor.Riff;
using Lanretor.Riff.Extensions;
using Lanretor.Riff.Wave;
using Lanretor.Riff.Wave.Chunks;
using Range = Lanretor.Riff.Range;

namespace Lanretor.Tests;

public class RiffTests
{
    /// <summary>
    /// Writes frames as PCM at 8000 Hz with the frame count declared up front; the writer is
    /// disposed before the stream is rewound and returned, and leaveOpen keeps the stream usable
    /// after that.
    /// </summary>
    private static MemoryStream Wave(int channels, int[][] frames, int bitRate = 16, RiffFormat format = RiffFormat.RIFF)
    {
        var stream = new MemoryStream();
        using (var writer = new WaveWriter(stream, WaveEncoding.PCM, frames.Length, channels, 8000, bitRate, format, leaveOpen: true))
        {
            foreach (var frame in frames)
            {
                writer.WriteSample(frame);
            }
        }
        stream.Position = 0;
        return stream;
    }

    /// <summary>
    /// Reads exactly Samples frames from the start; each frame is an array with one value per
    /// channel.
    /// </summary>
    private static int[][] ReadAll(Stream stream)
    {
        stream.Position = 0;
        using var reader = new WaveReader(stream, leaveOpen: true);
        return Enumerable.Range(0, (int)reader.Samples).Select(_ => reader.ReadSample()).ToArray();
    }

    /// <summary>
    /// Frame i (from 1) holds i*10+c on channel c, so Ramp(3, 2) gives [10,11], [20,21], [30,31]
    /// and each value shows its frame and channel.
    /// </summary>
    private static int[][] Ramp(int count, int channels = 1) =>
        Enumerable.Range(1, count).Select(i => Enumerable.Range(0, channels).Select(c => i * 10 + c).ToArray()).ToArray();

    [Theory]
    [InlineData(8, RiffFormat.RIFF)]
    [InlineData(16, RiffFormat.RF64)]
    [InlineData(32, RiffFormat.RIFF)]
    public void PcmWaveWrittenIsReadBack(int bitRate, RiffFormat format)
    {
        // 127 and −128 are the ends of the signed 8-bit range, so every bit rate in the theory
        // must hold them unchanged.
        var frames = new[] { new[] { 1, -2 }, new[] { 100, -100 }, new[] { 127, -128 } };
        using var stream = Wave(2, frames, bitRate, format);

        using var reader = new WaveReader(stream);
        Assert.Equal(format, reader.Format);
        Assert.Equal(2, reader.Channels);
        Assert.Equal(bitRate, reader.BitRate);
        Assert.Equal(3, reader.Samples);
        Assert.Equal(frames, Enumerable.Range(0, 3).Select(_ => reader.ReadSample()));
        // Reading past the declared count throws OverflowException rather than returning an empty
        // frame.
        Assert.Throws<OverflowException>(() => reader.ReadSample());
    }

    [Fact]
    public void EightBitSamplesAreStoredUnsignedWithSilenceAt128()
    {
        using var stream = Wave(1, [[0], [-128], [127]], 8);
        // A RIFF header is 44 bytes, so the samples start there; 8-bit samples are stored with 128
        // added: 0 → 128, −128 → 0, 127 → 255.
        Assert.Equal(new byte[] { 128, 0, 255 }, stream.ToArray()[44..]);
        Assert.Equal(new[] { 0, -128, 127 }, ReadAll(stream).Select(f => f[0]));
    }

    [Fact]
    public void WriterRefusesSamplesItCannotHold()
    {
        // A writer for one mono 8-bit frame.
        using var writer = new WaveWriter(new MemoryStream(), WaveEncoding.PCM, 1, 1, 8000, 8, RiffFormat.RIFF);
        // Two values do not fit a mono frame.
        Assert.Throws<ArgumentException>(() => writer.WriteSample(new[] { 1, 2 }));
        // 200 is above 127, the largest signed 8-bit value.
        Assert.Throws<ArgumentException>(() => writer.WriteSample(new[] { 200 }));
        writer.WriteSample(new[] { 1 });
        // The one declared frame has been written, so a second is past the end.
        Assert.Throws<EndOfStreamException>(() => writer.WriteSample(new[] { 1 }));
    }

    [Fact]
    public void HeadersAreBuiltAndParsed()
    {
        // 1000 frames × 2 channels × 2 bytes make the 4000 data bytes checked below.
        var riff = RiffData.Create(RiffFormat.RIFF, WaveEncoding.PCM, 1000, 2, 44100, 16);
        var rf64 = RiffData.Create(RiffFormat.RF64, WaveEncoding.PCM, 1000, 2, 44100, 16);
        using var riffStream = new MemoryStream();
        riff.Write(riffStream);
        using var rf64Stream = new MemoryStream();
        rf64.Write(rf64Stream);

        Assert.Equal(44, riffStream.Length);
        // RF64 adds a 36-byte ds64 chunk and the fmt chunk grows from 24 to 48 bytes with its
        // extensible part: 44 + 36 + 24 = 104.
        Assert.Equal(104, rf64Stream.Length);
        var riffRead = RiffData.Read(riffStream);
        var rf64Read = RiffData.Read(rf64Stream);
        Assert.Equal(RiffFormat.RIFF, riffRead.Format);
        Assert.Equal(RiffFormat.RF64, rf64Read.Format);
        foreach (var read in new[] { riffRead, rf64Read })
        {
            var fmt = read.Chunks.OfType<FormatChunk>().Single();
            Assert.Equal((2, 44100L, 16), (fmt.Channels, fmt.SampleRate, fmt.BitRate));
            Assert.Equal(4000, read.Chunks.OfType<DataChunk>().Single().Size);
        }
        Assert.Equal(4000, rf64Read.Chunks.OfType<ExtendedDataSizeChunk>().Single().DataSize);
        // Channel mask 3 sets the front-left and front-right bits, the usual mask for two
        // channels.
        Assert.Equal(3, rf64Read.Chunks.OfType<ExtendedFormatChunk>().Single().ChannelMask);
        // The RIFF size counts the file less its first 8 bytes, in both layouts.
        Assert.Equal((riffStream.Length - 8 + 4000, rf64Stream.Length - 8 + 4000), (riff.Size, rf64.Size));
        Assert.Equal((riff.Size, rf64.Size), (riffRead.Size, rf64Read.Size));
        // 1073741799 frames × 4 bytes make 4294967196 data bytes, beyond a signed 32-bit size, so
        // Size has to be rebuilt from the ds64 chunk's high and low words.
        var large = RiffData.Create(RiffFormat.RF64, WaveEncoding.PCM, 1073741799, 1, 8000, 32);
        var largeSizes = large.Chunks.OfType<ExtendedDataSizeChunk>().Single();
        Assert.Equal(large.Size, ((long)largeSizes.RiffSizeHigh << 32) | largeSizes.RiffSizeLow);
        // A file that does not start with a RIFF identifier is refused with FormatException.
        Assert.Throws<FormatException>(() => RiffData.Read(new MemoryStream("NOPE0000WAVE"u8.ToArray())));

        // An extensible fmt chunk after another chunk is placed where it is read.
        var rf64File = Wave(1, [[1], [2]], 16, RiffFormat.RF64).ToArray();
        var list = "LIST"u8.ToArray().Concat(BitConverter.GetBytes(6)).Concat("INFOab"u8.ToArray()).ToArray();
        // The first 48 bytes are the RF64 header and ds64 chunk (12 + 36), so the 14-byte LIST
        // chunk goes before fmt; fmt's header then starts at 62 and its content at 70, holding 40
        // bytes.
        var moved = RiffData.Read(new MemoryStream(rf64File[..48].Concat(list).Concat(rf64File[48..]).ToArray()));
        var extended = moved.Chunks.OfType<ExtendedFormatChunk>().Single();
        Assert.Equal((70L, 40L), (extended.Start, extended.Size));
    }

    [Fact]
    public void ChunksOfOtherKindsAndOddSizesAreSkipped()
    {
        // Two mono 16-bit frames; the first 36 bytes are the RIFF header (12) and the fmt chunk
        // (24), so the LIST chunk lands right before data.
        var wave = Wave(1, [[1], [2]]).ToArray();
        // A LIST chunk of odd size, with its pad byte, between the fmt and data chunks.
        var list = "LIST"u8.ToArray().Concat(BitConverter.GetBytes(5)).Concat("INFOx"u8.ToArray()).Append((byte)0).ToArray();
        var file = wave[..36].Concat(list).Concat(wave[36..]).ToArray();
        // The RIFF size at offset 4 is rewritten to count the inserted bytes, as the header
        // requires: the file less its first 8 bytes.
        BitConverter.GetBytes(file.Length - 8).CopyTo(file, 4);

        var read = RiffData.Read(new MemoryStream(file));

        // Chunks are listed in file order, the LIST chunk included; the data after its pad byte
        // must still be found and read.
        Assert.Equal(new[] { "fmt ", "LIST", "data" }, read.Chunks.Select(c => c.Identifier));
        Assert.Equal(new[] { 1, 2 }, ReadAll(new MemoryStream(file)).Select(f => f[0]));
    }

    [Fact]
    public void ThresholdAndRangesZeroOrRemoveFrames()
    {
        using var zeroed = new MemoryStream();
        using (var reader = new WaveReader(Wave(1, Ramp(5))))
        {
            // Frames are 10 to 50; those between 20 and 40, both ends included, become 0.
            reader.ZeroInsideThreshold(zeroed, 20, 40);
        }
        Assert.Equal(new[] { 10, 0, 0, 0, 50 }, ReadAll(new MemoryStream(zeroed.ToArray())).Select(f => f[0]));

        var range = new Range(0, 10);
        // The range 2 to 3 keeps the frames at indexes 2 and 3, values 30 and 40, and zeroes the
        // rest.
        range.AddRange(2, 3);
        using var outside = new MemoryStream();
        using (var reader = new WaveReader(Wave(1, Ramp(5))))
        {
            reader.ZeroOutsideSamples(outside, range);
        }
        Assert.Equal(new[] { 0, 0, 30, 40, 0 }, ReadAll(new MemoryStream(outside.ToArray())).Select(f => f[0]));

        var all = new Range(0, 10);
        // 0 to 5 covers all five frames, indexes 0 to 4.
        all.AddRange(0, 5);
        using var kept = new MemoryStream();
        using (var reader = new WaveReader(Wave(1, Ramp(5))))
        {
            reader.RemoveOutsideSamples(kept, all);
        }
        // The header counts exactly the frames written.
        Assert.Equal(new[] { 10, 20, 30, 40, 50 }, ReadAll(new MemoryStream(kept.ToArray())).Select(f => f[0]));
        using var inside = new MemoryStream();
        using (var reader = new WaveReader(Wave(1, Ramp(5))))
        {
            // Removing instead of zeroing leaves only the two frames inside the range.
            reader.RemoveOutsideSamples(inside, range);
        }
        Assert.Equal(new[] { 30, 40 }, ReadAll(new MemoryStream(inside.ToArray())).Select(f => f[0]));
    }

    [Fact]
    public void ChannelsAreSplitAndCombined()
    {
        var left = new MemoryStream();
        var right = new MemoryStream();
        using (var reader = new WaveReader(Wave(2, Ramp(3, 2))))
        {
            // Each output gets one channel in list order: left gets channel 0 (10, 20, 30), right
            // gets channel 1 (11, 21, 31).
            reader.SplitChannels(new List<Stream> { left, right });
        }
        Assert.Equal(new[] { 10, 20, 30 }, ReadAll(new MemoryStream(left.ToArray())).Select(f => f[0]));
        Assert.Equal(new[] { 11, 21, 31 }, ReadAll(new MemoryStream(right.ToArray())).Select(f => f[0]));

        // A null output takes no channel, and the ones before it are written.
        var first = new MemoryStream();
        using (var reader = new WaveReader(Wave(2, Ramp(3, 2))))
        {
            reader.SplitChannels(new List<Stream> { first, null });
        }
        Assert.Equal(new[] { 10, 20, 30 }, ReadAll(new MemoryStream(first.ToArray())).Select(f => f[0]));

        using var combined = new MemoryStream();
        // Inputs become channels in list order, so right's values come first in each frame: [11,
        // 10].
        combined.CombineChannels(new List<WaveReader> { new(new MemoryStream(right.ToArray())), new(new MemoryStream(left.ToArray())) });
        Assert.Equal(new[] { new[] { 11, 10 }, new[] { 21, 20 }, new[] { 31, 30 } }, ReadAll(combined));

        // A reader with two channels is refused, and so are readers of 3 and 4 frames together:
        // inputs must be mono and of equal length.
        Assert.Throws<ArgumentException>(() => new MemoryStream().CombineChannels(new List<WaveReader> { new(Wave(2, Ramp(3, 2))) }));
        Assert.Throws<ArgumentException>(() => new MemoryStream().CombineChannels(new List<WaveReader> { new(Wave(1, Ramp(3))), new(Wave(1, Ramp(4))) }));
    }

    [Fact]
    public void SplitFilePiecesHoldEveryFrame()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            // 8000 frames per second: 1 s pieces of 8000 frames out of 16002.
            using (var reader = new WaveReader(Wave(1, Ramp(16002).Select(f => new[] { f[0] % 30000 }).ToArray())))
            {
                // One-second pieces; with the index added each piece goes to part+i and is named
                // take+i.wav, as the reads below expect.
                reader.SplitWavFile(1, "take.wav", folder, "part", addSplitIndexToFileName: true);
            }
            var counts = Enumerable.Range(1, 3).Select(i =>
            {
                using var piece = WaveReader.Open(Path.Combine(folder, $"part+{i}", $"take+{i}.wav"));
                return piece.Samples;
            });
            // 16002 frames split as 8000 + 8000 + 2, so no frame is lost at the last piece.
            Assert.Equal(new long[] { 8000, 8000, 2 }, counts);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void DurationsFollowTheSampleRate()
    {
        using var reader = new WaveReader(Wave(1, Ramp(4000).Select(f => new[] { f[0] % 30000 }).ToArray()));
        // 4000 frames at 8000 Hz last 0.5 s.
        Assert.Equal(TimeSpan.FromSeconds(0.5), reader.Length());
        Assert.Equal(TimeSpan.FromSeconds(0.5), reader.Duration);
        // Frame 2000 is 2000 / 8000 = 0.25 s from the start.
        Assert.Equal(TimeSpan.FromMilliseconds(250), reader.SamplePointToTimeSpan(2000));
    }

    /// <summary>
    /// Each byte equals its index, so which bytes survive a clip or overlay shows directly.
    /// </summary>
    private static byte[] Bytes(int count) => Enumerable.Range(0, count).Select(i => (byte)i).ToArray();

    /// <summary>
    /// Reads with a chosen buffer size, so tests can force reads smaller than a region.
    /// </summary>
    private static byte[] ReadToEnd(Stream stream, int bufferSize = 81920)
    {
        using var copy = new MemoryStream();
        var buffer = new byte[bufferSize];
        int read;
        while ((read = stream.Read(buffer, 0, bufferSize)) > 0)
        {
            copy.Write(buffer, 0, read);
        }
        return copy.ToArray();
    }

    /// <summary>
    /// Reads to the end on another thread, so a read that never ends fails the test.
    /// </summary>
    private static byte[] ReadToEndWithin(Stream stream)
    {
        // The read runs on the pool so the 10-second wait can give up on it; a read that never
        // ends fails the assertion instead of hanging the run.
        var read = Task.Run(() => ReadToEnd(stream));
        Assert.True(read.Wait(TimeSpan.FromSeconds(10)), "the read did not end");
        return read.Result;
    }

    [Fact]
    public void ClipStreamsHideTheirRegion()
    {
        // Clipping 6 bytes from offset 4 hides bytes 4 to 9, leaving 0–3 and 10–19: 14 bytes.
        var expected = Bytes(20).Where(b => b < 4 || b >= 10).ToArray();
        foreach (var clip in new Stream[] { new ClipAdapterStream(new MemoryStream(Bytes(20)), 4, 6), new ClipAdapterStreamLegacy(new MemoryStream(Bytes(20)), 4, 6) })
        {
            Assert.Equal(14, clip.Length);
            Assert.Equal(expected, ReadToEnd(clip));
            clip.Position = 5;
            // Position 5 is one byte past the hidden region's start in clip terms, which is base
            // byte 10 + 1 = 11.
            Assert.Equal(11, clip.ReadByte());

            // Reads smaller than the region step over it, and stand at its start when they reach it.
            clip.Position = 0;
            Assert.Equal(expected, ReadToEnd(clip, 4));
            clip.Position = 0;
            clip.ReadExactly(new byte[4]);
            // After four bytes the clip stands at 4, where the region is hidden, not at base
            // offset 10.
            Assert.Equal(4, clip.Position);
            Assert.Equal(0, clip.Seek(0, SeekOrigin.End) - clip.Length);
            Assert.Equal(-1, clip.ReadByte());
        }

        // A base placed inside the region continues after it.
        var inside = new MemoryStream(Bytes(20)) { Position = 6 };
        // The base at offset 6 is inside the region, so the next byte read is 10, the first after
        // it.
        Assert.Equal(10, new ClipAdapterStream(inside, 4, 6).ReadByte());

        // A base that ends inside the region ends the clipped stream.
        Assert.Equal(Bytes(4), ReadToEndWithin(new ClipAdapterStreamLegacy(new MemoryStream(Bytes(6)), 4, 6)));

        // Writes step over the region, from before it and from its start.
        foreach (var make in new Func<Stream, Stream>[] { s => new ClipAdapterStream(s, 4, 6), s => new ClipAdapterStreamLegacy(s, 4, 6) })
        {
            var written = new MemoryStream(Bytes(20));
            var clip = make(written);
            clip.Write(new byte[] { 100, 101, 102, 103, 104, 105 }, 0, 6);
            // The first four bytes go to offsets 0–3, the region 4–9 is left as it was, and the
            // last two go to 10 and 11; byte 12 is untouched.
            Assert.Equal(new byte[] { 100, 101, 102, 103, 4, 5, 6, 7, 8, 9, 104, 105, 12 }, written.ToArray()[..13]);

            written = new MemoryStream(Bytes(20));
            clip = make(written);
            clip.ReadExactly(new byte[4]);
            clip.Write(new byte[] { 200, 201 }, 0, 2);
            // At the region's start the write goes straight to offsets 10 and 11, leaving 4–9 as
            // they were.
            Assert.Equal(new byte[] { 3, 4, 5, 6, 7, 8, 9, 200, 201, 12 }, written.ToArray()[3..13]);
        }

        foreach (var seeking in new Stream[] { new ClipAdapterStream(new MemoryStream(Bytes(20)), 4, 6), new ClipAdapterStreamLegacy(new MemoryStream(Bytes(20)), 4, 6) })
        {
            Assert.Equal(5, seeking.Seek(5, SeekOrigin.Begin));
            Assert.Equal(11, seeking.ReadByte());
            seeking.Seek(2, SeekOrigin.Current);
            // After the read at 5 the clip stands at 6; two more is 8, base byte 8 + 6 = 14.
            Assert.Equal(14, seeking.ReadByte());
            seeking.SetLength(12);
            Assert.Equal(12, seeking.Length);
        }
    }

    [Fact]
    public void LengthStreamsPadOrCutTheBase()
    {
        foreach (var make in new Func<Stream, long, Stream>[] { (s, l) => new LengthAdapterStream(s, l), (s, l) => new LengthAdapterStreamLegacy(s, l) })
        {
            // A 4-byte base stretched to 8 reads as its bytes followed by four zeros.
            Assert.Equal(Bytes(4).Concat(new byte[4]), ReadToEnd(make(new MemoryStream(Bytes(4)), 8)));
            // The base gives one byte a read, so a short read must not be taken for the end and
            // padded early.
            Assert.Equal(Bytes(4).Concat(new byte[4]), ReadToEnd(make(new Trickle(Bytes(4)), 8)));
            // A 10-byte base given length 3 reads only its first three bytes.
            Assert.Equal(Bytes(3), ReadToEnd(make(new MemoryStream(Bytes(10)), 3)));
            // A length of 0 is refused.
            Assert.Throws<ArgumentException>(() => make(new MemoryStream(), 0));
        }
    }

    /// <summary>
    /// A base stream that hands out one byte a read, as a network stream may.
    /// </summary>
    private sealed class Trickle(byte[] content) : MemoryStream(content)
    {
        /// <summary>
        /// Caps every read at one byte however many are asked for.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(count, 1));
    }

    [Fact]
    public void TransposeStreamsOverlayTheirValues()
    {
        // The overlay 99, 98 at offset 2 replaces bytes 2 and 3 of 0–5 when read.
        var expected = new byte[] { 0, 1, 99, 98, 4, 5 };
        foreach (var transpose in new Stream[] { new TransposeAdapterStream(new MemoryStream(Bytes(6)), 2, new byte[] { 99, 98 }), new TransposeAdapterStreamLegacy(new MemoryStream(Bytes(6)), 2, new byte[] { 99, 98 }) })
        {
            Assert.Equal(expected, ReadToEnd(transpose));
            transpose.Position = 3;
            // Position 3 falls on the overlay's second byte; the next read continues in the base
            // at 4.
            Assert.Equal(98, transpose.ReadByte());
            Assert.Equal(4, transpose.ReadByte());

            // A read of the overlay alone returns it.
            transpose.Position = 2;
            var overlay = new byte[2];
            Assert.Equal(2, transpose.Read(overlay, 0, 2));
            Assert.Equal(new byte[] { 99, 98 }, overlay);

            // A write from the start goes to the base before the overlay and into the overlay.
            transpose.Position = 0;
            transpose.Write(new byte[] { 7, 7, 7, 7 }, 0, 4);
            transpose.Position = 0;
            Assert.Equal(new byte[] { 7, 7, 7, 7, 4, 5 }, ReadToEnd(transpose));
        }

        // The overlay ends with a base that ends inside it.
        Assert.Equal(new byte[] { 0, 1, 99 }, ReadToEndWithin(new TransposeAdapterStreamLegacy(new MemoryStream(Bytes(3)), 2, new byte[] { 99, 98 })));
    }

    [Fact]
    public void WaveHeaderStreamsPutAHeaderOverRawSamples()
    {
        // 44 zero bytes where a RIFF header would be, then three little-endian 16-bit samples 1, 2
        // and 3.
        var raw = new byte[44].Concat(new byte[] { 1, 0, 2, 0, 3, 0 }).ToArray();
        foreach (var stream in new Stream[] { new WaveHeaderAdapterStream(new MemoryStream(raw), WaveEncoding.PCM, 3, 1, 8000, 16), new WaveHeaderAdapterStreamLegacy(new MemoryStream(raw), WaveEncoding.PCM, 3, 1, 8000, 16) })
        {
            var wave = new MemoryStream(ReadToEnd(stream));
            // With the header laid over the zeros, the bytes read as a valid wave holding the
            // three samples.
            Assert.Equal(new[] { 1, 2, 3 }, ReadAll(wave).Select(f => f[0]));
        }
    }
}
