using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CommonFsSharp.Interfaces;
using DiscUtils.Streams;

namespace VolumeFsSharp.DiscUtilsLVM
{
    /// <summary>
    /// A read-only DiscUtils stream over the first capacity bytes of a disk, all of them present.
    /// </summary>
    public class SparseStreamOverContentProvider : SparseStream
    {
        private readonly IDiskContentProvider m_contentProvider;
        private long m_position;

        public SparseStreamOverContentProvider(IDiskContentProvider contentProvider, long capacity)
        {
            m_contentProvider = contentProvider;
            Length = capacity;
        }

        public override IEnumerable<StreamExtent> Extents => new[] { new StreamExtent(0, Length) };
        public override bool CanRead => true;
        public override bool CanSeek => true;
        public override bool CanWrite => false;
        public override long Length { get; }

        public override long Position
        {
            get => m_position;
            set => m_position = value;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (m_position >= Length)
            {
                return 0;
            }
            var length = (uint)Math.Min(count, Length - m_position);
            var read = (int)m_contentProvider.Read(buffer, offset, (ulong)m_position, length);
            m_position += read;
            return read;
        }

        public override int Read(Span<byte> buffer)
        {
            var array = new byte[buffer.Length];
            int read = Read(array, 0, array.Length);
            array.AsSpan(0, read).CopyTo(buffer);
            return read;
        }

        public override ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            return new ValueTask<int>(Read(buffer.Span));
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            m_position = origin == SeekOrigin.Begin ? offset : origin == SeekOrigin.Current ? m_position + offset : Length + offset;
            return m_position;
        }

        public override void Flush()
        {
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void Write(ReadOnlySpan<byte> buffer)
        {
            throw new NotSupportedException();
        }

        public override ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }
    }
}
