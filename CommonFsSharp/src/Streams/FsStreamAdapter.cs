using System.IO;

namespace CommonFsSharp.Streams
{
    /// <summary>
    /// Presents a readable stream as an FsStream; disposing the adapter disposes the stream.
    /// </summary>
    public class FsStreamAdapter : FsStream
    {
        private readonly Stream m_stream;

        public FsStreamAdapter(Stream stream, long physicalOffset) : base(physicalOffset)
        {
            m_stream = stream;
        }

        public override bool CanRead => m_stream.CanRead;
        public override bool CanSeek => m_stream.CanSeek;
        public override long Length => m_stream.Length;

        public override long Position
        {
            get => m_stream.Position;
            set => m_stream.Position = value;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return m_stream.Read(buffer, offset, count);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return m_stream.Seek(offset, origin);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_stream.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
