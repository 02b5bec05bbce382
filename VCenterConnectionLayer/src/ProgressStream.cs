using System;
using System.IO;
using System.Threading;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// A read-only wrapper that reports the bytes of each read to ReadCallback and stops when the
    /// token is cancelled.
    /// </summary>
    public class ProgressStream : Stream
    {
        private readonly Stream m_innerStream;
        private readonly CancellationToken m_token;

        public ProgressStream(Stream innerStream, CancellationToken token)
        {
            m_innerStream = innerStream;
            m_token = token;
        }

        public Action<long> ReadCallback { get; set; }

        public override bool CanRead => m_innerStream.CanRead;
        public override bool CanSeek => m_innerStream.CanSeek;
        public override bool CanWrite => false;
        public override long Length => m_innerStream.Length;

        public override long Position
        {
            get { return m_innerStream.Position; }
            set { m_innerStream.Position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            m_token.ThrowIfCancellationRequested();
            int read = m_innerStream.Read(buffer, offset, count);
            if (read > 0)
            {
                ReadCallback?.Invoke(read);
            }
            return read;
        }

        public override void Flush()
        {
            m_innerStream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return m_innerStream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_innerStream.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
