/*
 * Shared base for locators that hold an array of child locators built from fixed-size entries.
 * Init reads the entries from a disk block or a byte array, calls a factory for each entry with
 * the next logical start, and stops once the inode's block count is reached. Lookups binary-search
 * the children by range and pass the block on to the child whose range holds it.
 */
using System;

using CommonFsSharp;
using CommonFsSharp.Interfaces;


namespace ExtSharp.BlockAdressing
{
    internal abstract class IndirectDataBlockLocatorAbstract : IDataBlockLocator
    {
        protected IDataBlockLocator[] m_pointers = null;
        protected int m_entrySize = 0;
        /// <summary>
        /// The sum of the children's TotalBlocks, accumulated during Init.
        /// </summary>
        protected ulong m_totalBlocks = 0;

        public IndirectDataBlockLocatorAbstract(int entrySize)
        {
            m_entrySize = entrySize;
            return;
        }

        public override ulong TotalBlocks
        {
            get
            {
                return m_totalBlocks;
            }
        }

        public override bool IsEmpty
        {
            get
            {
                return m_pointers == null || m_pointers.Length == 0;
            }
        }

        public override ulong GetBlockOffset(ulong offsetBlocks)
        {
            int? ixPointer = GetBlockMapping(offsetBlocks);

            if (ixPointer.HasValue)
            {
                return m_pointers[ixPointer.Value].GetBlockOffset(offsetBlocks);
            }

            throw new IndexOutOfRangeException(string.Format("Virtual block #{0} is not mapped to a physical block", offsetBlocks));
        }


        public override bool IsMappedToPhysicalBlock(ulong virtualBlock)
        {
            int? ixPointer = GetBlockMapping(virtualBlock);
            return ixPointer.HasValue && m_pointers[ixPointer.Value].IsMappedToPhysicalBlock(virtualBlock);
        }

        private int? GetBlockMapping(ulong offsetBlocks)
        {
            // A miss makes BinarySearch return a negative complement, which falls through to null
            // here.
            int ix = m_pointers == null ? -1 : Array.BinarySearch(m_pointers, offsetBlocks);

            if (ix >= 0 && ix < m_pointers.Length)
            {
                return ix;
            }

            return null;
        }


        protected void Init(ExtInode extInode, ulong startOffsetBlocks, ulong blockOffsetInDiskInBlocks, Func<ulong, PartialArray, IDataBlockLocator> action)
        {
            var blockSizeInBytes = extInode.Partition.SuperBlock.BlockSizeBytes;
            // Block number 0 marks an absent table, so a zeroed buffer is parsed instead of
            // reading the disk. In a block map, its entries then become zero pointers, which count
            // as unmapped.
            byte[] arrBlocks = blockOffsetInDiskInBlocks == 0 ? new byte[blockSizeInBytes] : extInode.Partition.DiskContentProvider.ReadFully(blockOffsetInDiskInBlocks * blockSizeInBytes, blockSizeInBytes);
            Init(extInode, startOffsetBlocks, new PartialArray(arrBlocks), action);
        }


        protected virtual void Init(ExtInode extInode, ulong startOffsetBlocks, PartialArray mainPa, Func<ulong, PartialArray, IDataBlockLocator> action)
        {
            // Trailing bytes shorter than one entry are ignored; for example, 48 bytes with 4-byte
            // entries give 12 entries.
            var locatorsLength = mainPa.Length / m_entrySize;

            StartOffsetBlocks = startOffsetBlocks;

            // One PartialArray is reused for every entry, so a factory must read its bytes before
            // returning and must not keep the object.
            var paEntry = new PartialArray();
            paEntry.Arr = mainPa.Arr;
            paEntry.Length = m_entrySize;

            m_pointers = new IDataBlockLocator[locatorsLength];
            ulong newStartOffsetBlocks = startOffsetBlocks;

            for (int i = 0; i < locatorsLength; i++)
            {
                paEntry.Offset = mainPa.Offset + (i * m_entrySize);

                m_pointers[i] = action(newStartOffsetBlocks, paEntry);

                // Each child starts where the previous one ended. For example, a 12-entry direct
                // table starting at 0 makes the next table start at 12.
                newStartOffsetBlocks = m_pointers[i].EndOffsetBlocks;
                m_totalBlocks += m_pointers[i].TotalBlocks;

                // When the file's block count is reached, the array is trimmed, so later entries
                // are never built and no more child blocks are read.
                if (newStartOffsetBlocks == extInode.BlocksCount)
                {
                    Array.Resize(ref m_pointers, i + 1);
                    break;
                }
            }

            // With no children, the start keeps the value passed in and EndOffsetBlocks stays 0.
            if (m_pointers.Length > 0)
            {
                StartOffsetBlocks = m_pointers[0].StartOffsetBlocks;
                EndOffsetBlocks = m_pointers[m_pointers.Length - 1].EndOffsetBlocks;
            }
        }
    }
}
