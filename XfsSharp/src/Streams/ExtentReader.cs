/*
 * Adapts one on-disk extent to the extent reader interface so the extent stream can place it by
 * byte offset and read from it; each read becomes a partition read starting at the extent's byte
 * address.
 */
using System.Diagnostics;
using XfsSharp.Inode.Extents;

namespace XfsSharp.Streams
{
    internal class ExtentReader : ExtentReaderBase
    {
        public readonly Extent TheExtent;

        public override ulong Length => TheExtent.Length;

        public override ulong StartByteOffset => TheExtent.StartByteOffset;

        public ExtentReader(Extent extent)
        {
            Debug.Assert(extent != null);
            TheExtent = extent;
        }

        public override int Read(ulong extentPosition, byte[] buffer, int offset, int count)
        {
            Debug.Assert(buffer != null);
            Debug.Assert(offset >= 0);
            Debug.Assert(buffer.Length >= offset + count);
            Debug.Assert(count > 0);
            Debug.Assert((ulong)count <= TheExtent.Length - extentPosition);

            // extentPosition is relative to the extent start, so adding it to the extent's
            // absolute byte address gives the partition offset to read from.
            ulong streamOffset = TheExtent.StartByteAddress + extentPosition;
            return TheExtent.Partition.Read(streamOffset, buffer, offset, count);
        }

        public override string ToString()
        {
            return TheExtent.ToString();
        }
    }
}
