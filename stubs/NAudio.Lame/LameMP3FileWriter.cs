// Stand-in for the NAudio.Lame package (LameMP3FileWriter), which is not served.
// Only what MasterSwitch calls: the constructor (output path, WaveFormat, bit rate in kbps)
// and the Stream writes made by Stream.CopyTo. The PCM written is collected in memory and,
// when the writer is disposed, encoded to MP3 by NAudio's MediaFoundationEncoder.EncodeToMp3
// (Windows Media Foundation) at the requested bit rate.
using System;
using System.IO;
using NAudio.MediaFoundation;
using NAudio.Wave;

namespace NAudio.Lame
{
    public class LameMP3FileWriter : Stream
    {
        private readonly string outputFileName;
        private readonly WaveFormat format;
        private readonly int bitRate;
        private MemoryStream pcm = new MemoryStream();

        public LameMP3FileWriter(string outFileName, WaveFormat format, int bitRate)
        {
            this.outputFileName = outFileName;
            this.format = format;
            this.bitRate = bitRate;
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => pcm != null;
        public override long Length => pcm.Length;
        public override long Position { get => pcm.Position; set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (pcm == null) throw new ObjectDisposedException(nameof(LameMP3FileWriter));
            pcm.Write(buffer, offset, count);
        }

        public override void Flush() { }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (disposing && pcm != null)
            {
                var collected = pcm;
                pcm = null;
                collected.Position = 0;
                using (collected)
                using (var source = new RawSourceWaveStream(collected, format))
                {
                    MediaFoundationApi.Startup();
                    MediaFoundationEncoder.EncodeToMp3(source, outputFileName, bitRate * 1000);
                }
            }
            base.Dispose(disposing);
        }
    }
}
