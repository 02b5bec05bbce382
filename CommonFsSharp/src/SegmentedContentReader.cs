using CommonFsSharp.Interfaces;
using System;

namespace CommonFsSharp
{
    /// <summary>
    /// Content laid out in fixed-size segments that each map to one segment of an underlying
    /// provider, as a file's blocks map to disk blocks. A read is split at segment boundaries and
    /// ends at the content size.
    /// </summary>
    public abstract class SegmentedContentReader : IContentProvider
    {
        private uint m_segmentSizeBytes;
        private ulong m_sizeBytes;
        private IContentProvider m_contentProvider;

        protected void Init(uint segmentSizeBytes, ulong sizeBytes, IContentProvider contentProvider)
        {
            m_segmentSizeBytes = segmentSizeBytes;
            m_sizeBytes = sizeBytes;
            m_contentProvider = contentProvider;
        }

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            if (offsetInDiskInBytes >= m_sizeBytes)
            {
                return 0;
            }
            lengthBytes = (uint)Math.Min(lengthBytes, m_sizeBytes - offsetInDiskInBytes);

            uint served = SatisfyRequestUnsegmented(arr, startOffsetInArr, offsetInDiskInBytes, lengthBytes);
            if (served > 0)
            {
                return served;
            }

            uint done = 0;
            while (done < lengthBytes)
            {
                ulong position = offsetInDiskInBytes + done;
                var offsetInSegment = (int)(position % m_segmentSizeBytes);
                uint length = Math.Min(lengthBytes - done, m_segmentSizeBytes - (uint)offsetInSegment);
                ReadVirtualBlock(arr, startOffsetInArr + (int)done, position / m_segmentSizeBytes, offsetInSegment, length);
                done += length;
            }
            return done;
        }

        public byte[] ReadFully(ulong offset, uint sizeBytes)
        {
            return ContentProviderExtensions.ReadFully(this, offset, sizeBytes);
        }

        /// <summary>
        /// Serves a request that does not go through segments; returns 0 when it does not apply.
        /// </summary>
        protected virtual uint SatisfyRequestUnsegmented(byte[] arr, int offsetInArr, ulong offsetBytes, uint lengthBytes)
        {
            return 0;
        }

        protected virtual void ReadVirtualBlock(byte[] arr, int offsetInArr, ulong virtualBlock, int offsetBytesInBlock, uint lengthToRead)
        {
            ulong physicalOffset = MapToPhysicalSegemnt(virtualBlock) * m_segmentSizeBytes + (ulong)offsetBytesInBlock;
            m_contentProvider.ReadFully(arr, offsetInArr, physicalOffset, lengthToRead);
        }

        protected abstract ulong MapToPhysicalSegemnt(ulong virtSegment);
    }
}
