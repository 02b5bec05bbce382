/*
 * Orders extent readers by their byte ranges so that a sorted list of them can be binary-searched
 * by stream position.
 */
using System;

namespace XfsSharp.Streams
{
    internal abstract class ExtentReaderBase : IExtentReader, IComparable<IExtentReader>
    {
        public abstract int Read(ulong extentPosition, byte[] buffer, int offset, int count);

        public abstract ulong Length { get; }
        public abstract ulong StartByteOffset { get; }

        /// <summary>
        /// Two readers compare equal whenever their ranges [StartByteOffset,
        /// StartByteOffset+Length) overlap; e.g. a one-byte probe at 5000 equals a reader covering
        /// 4096..8191.
        /// </summary>
        public virtual int CompareTo(IExtentReader other)
        {
            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }

            if (StartByteOffset + Length <= other.StartByteOffset)
            {
                return -1;
            }

            if (StartByteOffset >= other.StartByteOffset + other.Length)
            {
                return 1;
            }

            return 0;
        }
    }
}
