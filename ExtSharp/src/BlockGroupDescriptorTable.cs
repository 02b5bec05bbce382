/*
 * Decodes one run of block group descriptors from raw bytes and turns an inode number into that
 * inode's bytes on disk. The constructor reads each descriptor's inode table block, joining the
 * low and high halves when descriptors are larger than 32 bytes. It sets that block to zero for
 * groups flagged as having uninitialized inodes. ReadInode then makes the inode number local to
 * this table, finds the group and slot, and reads InodeSize bytes through the partition's content
 * provider.
 */
using System;
using CommonFsSharp.Interfaces;
using ExtSharp.Journal;
using Ixdavan.Infra.Log;
using Ixdavan.Vba.Infra;

namespace ExtSharp
{
    internal class BlockGroupDescriptorTable
    {
        /// <summary>
        /// Byte offsets inside each descriptor: the low and high 32-bit halves of the inode table
        /// block, and the 16-bit flags.
        /// </summary>
        private const int BG_INODE_TABLE_LO_OFFSET = 8;
        private const int BG_INODE_TABLE_HI_OFFSET = 40;
        private const int BG_FLAGS_OFFEST = 18;

        private readonly BlockGroupDescriptor[] m_table;
        private Ext m_partition;
        private ulong m_inodeStartCount;

        [Flags]
        private enum TableFlags : short
        {
            EXT4_BG_INODE_UNINIT = 0x0001,
            EXT4_BG_BLOCK_UNINIT = 0x0002,
            EXT4_BG_INODE_ZEROED = 0x0004,
        }

        public BlockGroupDescriptorTable(Ext partition, ulong tableNumber, int blockGroupsPerTable, byte[] arr)
        {
            m_partition = partition;
            // Counts the inodes covered by all earlier tables. For example, table 2 with 8192
            // inodes per group and 32 groups per table starts after 2*8192*32 = 524288 inodes.
            m_inodeStartCount = tableNumber * (partition.SuperBlock.InodesPerGroup) * (ulong)blockGroupsPerTable;

            m_table = new BlockGroupDescriptor[blockGroupsPerTable];
            int descSize = partition.SuperBlock.BlockGroupDescSizeBytes;
            for (int i = 0; i < blockGroupsPerTable; i++)
            {
                int pos = i * descSize;

                ulong iNodeOffset = BitConverter.ToUInt32(arr, pos + BG_INODE_TABLE_LO_OFFSET);
                // Only descriptors larger than 32 bytes hold the upper 32 bits of the inode table
                // block.
                if (descSize > 32)
                {
                    iNodeOffset += (((ulong)BitConverter.ToUInt32(arr, pos + BG_INODE_TABLE_HI_OFFSET)) << 32);
                }

                if (descSize >= 20) // bg_flags feature was added before end to 64 bits
                {
                    short flags = (short)BitConverter.ToUInt16(arr, pos + BG_FLAGS_OFFEST);
                    TableFlags tableFlags = (TableFlags)flags;

                    if (tableFlags.HasFlag(TableFlags.EXT4_BG_INODE_UNINIT))
                    {
                        // If the block group is marked as EXT4_BG_INODE_UNINIT, all inodes in that block group are unused/free.
                        iNodeOffset = 0;
                    }
                }

                m_table[i] = new BlockGroupDescriptor(iNodeOffset);
            }
        }

        public ExtInode ReadInode(ulong iNodeIdx)
        {
            ulong origInodeIdx = iNodeIdx;
            iNodeIdx = iNodeIdx - m_inodeStartCount;

            // Inode numbers start at 1, so local inode 1 is group 0, slot 0. With 8192 inodes per
            // group, local inode 8193 maps to group 1, slot 0.
            ulong groupIndex = (iNodeIdx - 1) / (m_partition.SuperBlock.InodesPerGroup);
            ulong indexInGroup = (iNodeIdx - 1) % (m_partition.SuperBlock.InodesPerGroup);
            // The constructor stored zero for groups flagged EXT4_BG_INODE_UNINIT, so no inode in
            // such a group can be read.
            if (m_table[groupIndex].InodeTableStartOffsetBlocks == 0)
                throw new Exception($"inode {iNodeIdx} is uninitialized");
            // The byte offset is the inode table block times the block size, plus the slot times
            // the inode size.
            ulong inodeOffset = m_table[groupIndex].InodeTableStartOffsetBlocks * (m_partition.SuperBlock.BlockSizeBytes) + (indexInGroup * (m_partition.SuperBlock.InodeSize));

            s_logger.Trace("iNodeIdx={0} m_inodeStartCount={1} inodeOffset={2}",
                iNodeIdx, m_inodeStartCount, inodeOffset);

            byte[] inodeBytes = m_partition.DiskContentProvider.ReadFully(inodeOffset, m_partition.SuperBlock.InodeSize);
            // The returned inode keeps the absolute inode number, not the table-local one.
            return new ExtInode(origInodeIdx, m_partition, inodeBytes);
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
