/*
 * A one-byte probe used only as a binary search key: its range overlaps just the reader that
 * contains the given byte offset.
 */
using System;

namespace XfsSharp.Streams
{
    internal class SearchExtentReader : ExtentReaderBase
    {
        public SearchExtentReader(ulong startByteOffset)
        {
            StartByteOffset = startByteOffset;
        }

        public override int Read(ulong extentPosition1, byte[] buffer, int offset, int count)
        {
            throw new NotImplementedException("This is a dummy object, and should not be used for reading");
        }

        public override ulong Length => 1;

        public override ulong StartByteOffset { get; }
    }
}
