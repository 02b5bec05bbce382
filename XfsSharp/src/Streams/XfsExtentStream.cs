/*
 * Presents a file's extent list as one seekable, read-only stream of Length bytes. At construction
 * the extents are sorted by byte range and block gaps are filled with zero-reading sparse readers.
 * Each Read binary-searches the list for the reader holding the current position, reads at most to
 * that reader's end, and repeats until count is met or the stream ends. Seek, Read and ReadExtent
 * share the position.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CommonFsSharp.Streams;
using XfsSharp.Inode.Extents;

namespace XfsSharp.Streams
{
    internal class XfsExtentStream : FsStream
    {
        /// <summary>
        /// Kept in byte order with gaps filled by InitExtentReaders; the binary search in Read
        /// relies on that order.
        /// </summary>
        private List<IExtentReader> m_extentReaders;
        private long m_position;
        public XfsExtentStream(List<Extent> extents, ulong length, uint blockSize) : base(0)
        {
            Debug.Assert(extents != null);

            InitExtentReaders(extents, length, blockSize);

            Length = (long)length;
            m_position = 0;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            long oldPos = m_position;
            switch (origin)
            {
                case SeekOrigin.Begin:
                    m_position = offset;
                    break;
                case SeekOrigin.Current:
                    m_position += offset;
                    break;
                case SeekOrigin.End:
                    m_position = Length + offset;
                    break;
                default:
                    throw new ArgumentException($"Unknown {nameof(SeekOrigin)} {origin}", nameof(origin));
            }

            //Validate
            if ((m_position < 0) || (m_position > Length))
            {
                // A seek outside 0..Length restores the position held before the call; seeking
                // exactly to Length is allowed and makes later reads return 0.
                m_position = oldPos;
                throw new ArgumentOutOfRangeException(nameof(offset), $"Cannot move {offset} bytes from {origin}");
            }

            return m_position;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            //Argument check
            if (buffer == null)
            {
                throw new ArgumentNullException(nameof(buffer));
            }

            if (offset + count > buffer.Length)
            {
                throw new ArgumentException("Buffer too small for required bytes");
            }

            int totalBytesRead = 0;

            //While there are still bytes that aren't read
            while (count > 0 && m_position < Length)
            {
                //Find extent to read
                int pos = m_extentReaders.BinarySearch(new SearchExtentReader((ulong)m_position));

                // The probe equals any reader overlapping m_position, so a non-negative index is
                // the reader that holds that byte.
                Debug.Assert(pos >= 0, "Invalid result (extent not found)");

                //Read extent
                int extentBytesRead = ReadExtent(m_extentReaders[pos], buffer, offset, count);
                m_position += extentBytesRead;

                //Advance
                count -= extentBytesRead;
                offset += extentBytesRead;

                //Increment total num of bytes read
                totalBytesRead += extentBytesRead;
            }
            //Done
            return totalBytesRead;
        }

        /// <summary>
        /// Returns the bytes read from one reader at m_position, clamped to the reader's end, the
        /// stream's end and count.
        /// </summary>
        private int ReadExtent(IExtentReader extentReader, byte[] buffer, int offset, int count)
        {
            Debug.Assert(extentReader != null);

            //Let's assume that the extent contains the position to read from it

            //Find inside-extent start position
            ulong extentEndOffset = extentReader.StartByteOffset + extentReader.Length;

            Debug.Assert((ulong)m_position >= extentReader.StartByteOffset && (ulong)m_position < extentEndOffset);

            ulong startAddress = (ulong)m_position - extentReader.StartByteOffset;
            ulong bytesAvailableInExtent = extentReader.Length - startAddress;

            //Calculate # of bytes that we're allowed to read
            long streamBytesRemaining = Length - m_position;
            // Example: a reader at 8192 with length 4096, position 10000, count 5000 and Length
            // 20000 give startAddress 1808 and 2288 bytes available, so 2288 are read.
            int bytesToRead = (int)Math.Min(Math.Min(bytesAvailableInExtent, (ulong)streamBytesRemaining), (ulong)count);

            //If we can read from the extent
            return bytesToRead > 0 ? extentReader.Read(startAddress, buffer, offset, bytesToRead) : 0;
        }

        /// <summary>
        /// Builds m_extentReaders in byte order, adding a sparse reader for each block gap before
        /// an extent and one for any tail between the last extent's end and length; with no extents
        /// one sparse reader spans the whole length.
        /// </summary>
        private void InitExtentReaders(List<Extent> extents, ulong length, uint blockSize)
        {
            Debug.Assert(extents != null);

            if (extents.Count > 0)
            {
                ulong nextExpectedBlockOffset = 0;
                List<ExtentReader> sortedExtentReaders = extents.Select(extent => new ExtentReader(extent)).ToList();
                sortedExtentReaders.Sort();

                m_extentReaders = new List<IExtentReader>(extents.Count);

                foreach (ExtentReader extentReader in sortedExtentReaders)
                {
                    Extent extent = extentReader.TheExtent;
                    // Example with 4096-byte blocks: extents at block 0 (2 blocks) and block 5
                    // leave nextExpectedBlockOffset at 2, so a 3-block sparse reader of 12288
                    // bytes is added at byte 8192.
                    if (extent.StartBlockOffset > nextExpectedBlockOffset)
                    {
                        ulong gapBlocksCount = extent.StartBlockOffset - nextExpectedBlockOffset;
                        m_extentReaders.Add(new SparseExtentReader(gapBlocksCount * blockSize, nextExpectedBlockOffset * blockSize));
                    }

                    m_extentReaders.Add(extentReader);

                    nextExpectedBlockOffset = extent.StartBlockOffset + extent.BlockCount;
                }

                // Example: length 40000 with the last extent ending at byte 24576 adds a
                // 15424-byte sparse reader at 24576.
                Extent lastExtent = sortedExtentReaders[sortedExtentReaders.Count - 1].TheExtent;
                ulong lengthFromLastExtent = lastExtent.StartByteOffset + lastExtent.Length;
                if (lengthFromLastExtent < length)
                {
                    m_extentReaders.Add(new SparseExtentReader(length - lengthFromLastExtent, lastExtent.StartByteOffset + lastExtent.Length));
                }
            }
            else
            {
                m_extentReaders = new List<IExtentReader>
                {
                    new SparseExtentReader(length, 0)
                };
            }
        }

        public override bool CanRead => true;
        public override bool CanSeek => true;
        public override long Length { get; }
        public override long Position { get => m_position; set => Seek(value, SeekOrigin.Begin); }
    }
}
