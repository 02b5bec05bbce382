/*
 * Maps inode numbers to descriptor tables, which are loaded only when first needed and then cached
 * by table number. With meta block groups, each table holds as many descriptors as fit in one
 * block. Otherwise a single table covers every block group. ReadInode picks the table from the
 * inode number, loads and caches it through ReadTable on first use, and hands the lookup to that
 * table.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.Log;
using Ixdavan.Vba.Infra;

namespace ExtSharp
{
    internal class BlockGroupDescriptorTables
    {
        private readonly Ext m_partition;
        private readonly Dictionary<ulong, BlockGroupDescriptorTable> m_tables;
        private readonly int m_blockGroupsPerTable;
        private long m_inodesPerTable;

        public BlockGroupDescriptorTables(Ext partition)
        {
            m_partition = partition;
            m_tables = new Dictionary<ulong, BlockGroupDescriptorTable>();

            // A 4096-byte block with 64-byte descriptors gives 64 groups per table here.
            if (partition.SuperBlock.MetaBlockGroups)
            {
                m_blockGroupsPerTable = (int)(
                    partition.SuperBlock.BlockSizeBytes / partition.SuperBlock.BlockGroupDescSizeBytes);
                if (partition.SuperBlock.FirstMetaGroup != 0)
                    throw new NotSupportedException("I don't support partial Meta Groups");
            }
            else
            {
                m_blockGroupsPerTable = (int)partition.SuperBlock.BlockGroupCount;
            }

            s_logger.Trace("m_blockGroupsPerTable=" + m_blockGroupsPerTable);

            // The last inode included in block group x is
            // 1 + inodes_per_group  *(x + 1) − 1 == inodes_per_group  * (x + 1)
            // The first index is then calculated based on the block group
            // inodes_per_group * (x)
            m_inodesPerTable = m_blockGroupsPerTable * partition.SuperBlock.InodesPerGroup;
        }

        public ExtInode ReadInode(ulong iNodeIdx)
        {
            // Inode numbers start at 1. With 524288 inodes per table, inode 524288 falls in table
            // 0 and inode 524289 in table 1.
            ulong tableNumber = (iNodeIdx - 1) / (ulong)m_inodesPerTable;
            BlockGroupDescriptorTable table;
            // Each table is read from disk once and afterwards reused from m_tables.
            if (!m_tables.TryGetValue(tableNumber, out table))
            {
                table = ReadTable(tableNumber);
                m_tables[tableNumber] = table;
            }

            s_logger.Trace("reading inode {0} from table {1}", iNodeIdx, tableNumber);
            return table.ReadInode(iNodeIdx);
        }

        private BlockGroupDescriptorTable ReadTable(ulong tableNumber)
        {
            uint sizeBytes = (uint)(m_blockGroupsPerTable * m_partition.SuperBlock.BlockGroupDescSizeBytes);
            // Each table is read at the first block of the first group it describes. That block is
            // the table number times groups per table times blocks per group, shifted by
            // GroupsStartOffset.
            ulong blockNumber = tableNumber * (uint)m_blockGroupsPerTable * m_partition.SuperBlock.BlocksPerGroup;
            blockNumber += m_partition.SuperBlock.GroupsStartOffset;

            // The features superblock_block and no_resize_inode create a conflict in (at least) a block group descriptor block
            if (m_partition.SuperBlock.HasSuperBlockAtBlock(blockNumber))
                blockNumber++;
            
            s_logger.Trace("Loading table {0} at {1}", tableNumber, blockNumber);
            return new BlockGroupDescriptorTable(
                m_partition,
                tableNumber,
                m_blockGroupsPerTable,
                m_partition.DiskContentProvider.ReadFully(blockNumber * m_partition.SuperBlock.BlockSizeBytes, sizeBytes));
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
