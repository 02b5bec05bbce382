using System;
using CommonFsSharp;


namespace ExtSharp.BlockAdressing
{
    // https://ext4.wiki.kernel.org/index.php/Ext4_Disk_Layout#Leaf_nodes
    internal sealed class ExtentLeafDataBlockLocator : IDataBlockLocator
    {
        private readonly ulong m_pointer;
        private readonly bool m_uninitialized;

        public ExtentLeafDataBlockLocator(ExtInode extInode, PartialArray pa)
        {
            StartOffsetBlocks = pa.ToUInt32(0);
            m_uninitialized = pa.ToUInt16(4) > 32768;
            EndOffsetBlocks = StartOffsetBlocks + pa.ToUInt16(4) - (m_uninitialized ? 32768u : 0);

            //Number of blocks covered by extent. If the value is <= 32768, the extent is initialized. If the value is  > 32768, the extent is uninitialized (its blocks read as zeros) and the actual extent length is the value minus EXT_INIT_MAX_LEN. Therefore, the maximum length of a initialized extent is 32768 blocks, and the maximum length of an uninitialized extent is 32767.

            //uint32	ee_start_lo	Lower 32-bits of the block number to which this extent points.
            //uint16	ee_start_hi	Upper 16-bits of the block number to which this extent points.

            m_pointer = pa.ToUInt32(8) + ((ulong)pa.ToUInt16(6) << 32);
        }

        public override ulong TotalBlocks
        {
            get
            {
                return (EndOffsetBlocks - StartOffsetBlocks);
            }
        }


        public override ulong GetBlockOffset(ulong offsetBlocks)
        {
            if (!IsMappedToPhysicalBlock(offsetBlocks))
            {
                throw new IndexOutOfRangeException(string.Format("{0} is not in range {1} - {2}", offsetBlocks, StartOffsetBlocks, EndOffsetBlocks));
            }

            return m_pointer + (offsetBlocks - StartOffsetBlocks);
        }


        public override bool IsMappedToPhysicalBlock(ulong offsetBlocks)
        {
            return !m_uninitialized
                && offsetBlocks >= StartOffsetBlocks
                && offsetBlocks < EndOffsetBlocks;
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
