using CommonFsSharp.Interfaces;
using CommonFsSharp.Streams;
using System;
using System.IO;

namespace CommonFsSharp
{
    /// <summary>
    /// The first length bytes of a content provider as a seekable stream.
    /// </summary>
    public class ContentProviderBasedFileStream : FsStream
    {
        private readonly IContentProvider m_contentProvider;
        private long m_position;

        public ContentProviderBasedFileStream(IContentProvider contentProvider, long length, long physicalOffset)
            : base(physicalOffset)
        {
            m_contentProvider = contentProvider;
            Length = length;
        }

        public override bool CanRead => true;
        public override bool CanSeek => true;
        public override long Length { get; }

        public override long Position
        {
            get => m_position;
            set => Seek(value, SeekOrigin.Begin);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (m_position >= Length || count <= 0)
            {
                return 0;
            }
            var length = (uint)Math.Min(count, Length - m_position);
            m_contentProvider.ReadFully(buffer, offset, (ulong)m_position, length);
            m_position += length;
            return (int)length;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            long position = origin == SeekOrigin.Begin ? offset : origin == SeekOrigin.Current ? m_position + offset : Length + offset;
            if (position < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(offset), $"Cannot move {offset} bytes from {origin}");
            }
            m_position = position;
            return m_position;
        }
    }
}
