using System;

using CommonFsSharp;

namespace ExtSharp.BlockAdressing
{
    // https://ext4.wiki.kernel.org/index.php/Ext4_Disk_Layout#Mapping_logical_block_numbers_to_physical_block_numbers
    internal sealed class LogicalDataBlockLocator : IndirectDataBlockLocatorAbstract
    {
        private IndirectLogicalDataBlockLocator m_directPointers;
        private IndirectLogicalDataBlockLocator m_indirectPointers;
        private DoubleLogicalDataBlockLocator m_doublePointers;
        private TrippleLogicalDataBlockLocator m_tripplePointers;

        public LogicalDataBlockLocator(ExtInode extInode, byte[] arr)
            : base(4)
        {
            InitLocators(extInode, arr);

            m_pointers = new IDataBlockLocator[4];
            m_pointers[0] = m_directPointers;
            m_pointers[1] = m_indirectPointers;
            m_pointers[2] = m_doublePointers;
            m_pointers[3] = m_tripplePointers;

            for (int i = 0; i < m_pointers.Length; i++)
            {
                if (m_pointers[i] == null)
                {
                    Array.Resize(ref m_pointers, i);
                    break;
                }

                m_totalBlocks += m_pointers[i].TotalBlocks;
                EndOffsetBlocks = m_pointers[i].EndOffsetBlocks;
            }

            StartOffsetBlocks = 0;
        }



        private void InitLocators(ExtInode extInode, byte[] arr)
        {
            const int EXT4_NDIR_BLOCKS = 12;


            // i_block[EXT4_N_BLOCKS] – a block map or extent tree. In the former case, the first fifteen entries in the block array are either direct or indirect block numbers depending on how far into the file the block lies. In the latter case, this array stores the extent tree as described below.


            //0x28	__le32	i_block[EXT4_N_BLOCKS]
            //0x64	__le32	i_disk_version	(LINUX)	Inode version.

            byte[] data = new byte[4 * EXT4_NDIR_BLOCKS];

            Array.Copy(arr, data, data.Length);

            // 12 of 32bit values to block numbers to try to find the file (or ‘data blocks’ as they’re called).
            m_directPointers = new IndirectLogicalDataBlockLocator(extInode, 0, data);

            if (m_directPointers.EndOffsetBlocks == extInode.BlocksCount)
                return;

            //i_block[EXT4_IND_BLOCK]	__le32  Pointer to an indirect block.
            m_indirectPointers = new IndirectLogicalDataBlockLocator(extInode, m_directPointers.EndOffsetBlocks, BitConverter.ToUInt32(arr, EXT4_NDIR_BLOCKS * 4));

            if (m_indirectPointers.EndOffsetBlocks == extInode.BlocksCount)
                return;

            //i_block[EXT4_DIND_BLOCK]	__le32	Pointer to a doubly indirect block.
            m_doublePointers = new DoubleLogicalDataBlockLocator(extInode, m_indirectPointers.EndOffsetBlocks, BitConverter.ToUInt32(arr, (EXT4_NDIR_BLOCKS + 1) * 4));

            if (m_doublePointers.EndOffsetBlocks == extInode.BlocksCount)
                return;

            //i_block[EXT4_TIND_BLOCK]	__le32	Pointer to a triply indirect block.
            m_tripplePointers = new TrippleLogicalDataBlockLocator(extInode, m_doublePointers.EndOffsetBlocks, BitConverter.ToUInt32(arr, (EXT4_NDIR_BLOCKS + 2) * 4));
        }
    }
}
