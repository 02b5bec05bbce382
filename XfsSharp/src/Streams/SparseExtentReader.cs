/*
 * Stands for a byte range with no extent behind it, such as a hole between extents or past the
 * last one, and reads it as zeros.
 */
using System.Diagnostics;
using System;

namespace XfsSharp.Streams
{
    internal class SparseExtentReader : ExtentReaderBase
    {
        public SparseExtentReader(ulong length, ulong startByteOffset)
        {
            Length = length;
            StartByteOffset = startByteOffset;
        }

        public override int Read(ulong extentPosition, byte[] buffer, int offset, int count)
        {
            Debug.Assert(extentPosition < Length);
            Debug.Assert(buffer != null);
            Debug.Assert(offset >= 0);
            Debug.Assert(buffer.Length >= offset + count);
            Debug.Assert(count > 0 && (ulong)count <= Length - extentPosition);

            // No disk access: holes read as zeros and always deliver the full count.
            Array.Clear(buffer, offset, count);
            return count;
        }

        public override ulong Length { get; }

        public override ulong StartByteOffset { get; }
    }
}
