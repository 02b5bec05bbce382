using System;
using System.IO;

namespace CommonFsSharp.Streams
{
    /// <summary>
    /// Read-only stream of a file's content. PhysicalOffset is where the content starts on its
    /// volume, or -1 when it has no single start.
    /// </summary>
    public abstract class FsStream : Stream
    {
        protected FsStream(long physicalOffset)
        {
            PhysicalOffset = physicalOffset;
        }

        public long PhysicalOffset { get; }

        public override bool CanWrite => false;

        public byte[] ToArray()
        {
            var result = new byte[Length];
            Position = 0;
            int total = 0;
            while (total < result.Length)
            {
                int read = Read(result, total, result.Length - total);
                if (read == 0)
                {
                    throw new FsSharpReachedEndOfContentException($"Stream ended after {total} of {result.Length} bytes");
                }
                total += read;
            }
            return result;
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
    }
}
