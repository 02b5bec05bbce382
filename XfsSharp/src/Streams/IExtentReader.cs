using System;

namespace XfsSharp.Streams
{
    /// <summary>
    /// The comparison lets readers be sorted; how they compare is decided by each implementation.
    /// </summary>
    public interface IExtentReader : IComparable<IExtentReader>
    {
        /// <summary>
        /// Reads a value of bytes from the stream and writes the data in the given buffer. The stream will start reading from extentPosition,
        /// which is a value from 0 (the start of the volume inside the stream) and Length (the end of the volume inside the stream).
        /// The method will start writing at offset offset of the given buffer and it will write at most count bytes. The method will then return
        /// the actual amount of bytes that were read and copied to the buffer array.
        /// </summary>
        int Read(ulong extentPosition, byte[] buffer, int offset, int count);


        /// <summary>
        /// The length of the extent in bytes.
        /// </summary>
        ulong Length { get; }

        /// <summary>
        /// The starting position (byte offset) of the extent in the stream.
        /// </summary>
        ulong StartByteOffset { get; }
    }
}
