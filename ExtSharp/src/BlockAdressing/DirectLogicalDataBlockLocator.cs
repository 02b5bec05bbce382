/*
 * Maps one logical block of a file to one physical block number taken from a 32-bit block-map
 * entry. Indirect tables create one of these per entry and look it up through the shared range
 * checks.
 */
using System;

using CommonFsSharp;


namespace ExtSharp.BlockAdressing
{
    internal sealed class DirectLogicalDataBlockLocator : IDataBlockLocator
    {
        private uint m_pointer;

        public DirectLogicalDataBlockLocator(ExtInode extInode, ulong startOffsetBlocks, uint pointer)
        {
            m_pointer = pointer;
            StartOffsetBlocks = startOffsetBlocks;
            // The range is half-open, so a start of 5 covers only block 5, with the end at 6.
            EndOffsetBlocks = startOffsetBlocks + 1;
            return;
        }

        public override ulong TotalBlocks
        {
            get
            {
                return 1;
            }
        }

        public override ulong GetBlockOffset(ulong offsetBlocks)
        {
            if (!IsMappedToPhysicalBlock(offsetBlocks))
            {
                throw new IndexOutOfRangeException(string.Format("{0} is not in range {1} - {2}", offsetBlocks, StartOffsetBlocks, EndOffsetBlocks));
            }

            return m_pointer;
        }


        public override bool IsMappedToPhysicalBlock(ulong offsetBlocks)
        {
            return offsetBlocks >= StartOffsetBlocks
                && offsetBlocks < EndOffsetBlocks
                && m_pointer != 0;
        }


        public override bool IsEmpty
        {
            get
            {
                return false;
            }
        }
    }
}
