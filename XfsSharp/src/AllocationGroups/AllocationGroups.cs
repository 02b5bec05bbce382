/*
 * Builds every allocation group the superblock counts, stepping a byte offset from zero. Each
 * group is keyed by its inode header's sequence number, so a repeated sequence number makes
 * Dictionary.Add throw.
 */
using System.Collections.Generic;
using XfsSharp.Metadata.Records;

namespace XfsSharp.AllocationGroups
{
    internal class AllocationGroups
    {
        private const int     c_bbShift                  = 9;

        private readonly Dictionary<ulong, AllocationGroup> m_allocationGroups;
        private readonly Xfs                                m_partition;

        public AllocationGroups(Xfs partition)
        {
            m_partition = partition;
            m_allocationGroups = new Dictionary<ulong, AllocationGroup>();
            long offset = 0;
            for (int i = 0; i < (long) m_partition.SuperBlock.AgCount; ++i)
            {
                var allocationGroup = new AllocationGroup(m_partition, (ulong) offset);
                m_allocationGroups.Add((ulong)allocationGroup.InodeBTreeInfo.SequenceNumber,
                                       allocationGroup);
                // Converts group i+1's free-header address from 512-byte units to bytes, then
                // subtracts one sector because AllocationGroup adds it back. Example with
                // 4096-byte blocks, 512-byte sectors and AgBlocks 1000: 1000 blocks is 8000 units,
                // plus 1 gives 8001, times 512 is 4096512, minus 512 is 4096000.
                offset = (XFS_AG_DADDR(m_partition.SuperBlock, i + 1, XFS_AGF_DADDR(m_partition.SuperBlock))
                          << c_bbShift) - m_partition.SuperBlock.SectorSize;
            }
        }
        private static long  XFS_AGF_DADDR(SuperBlock superBlock)
        {
            return (1 << (superBlock.SectorSizeLog2 - c_bbShift));
        }

        private static long XFS_AG_DADDR(SuperBlock superBlock, int agno, long d) 
        { 
            return (XFS_AGB_TO_DADDR(superBlock, agno, 0) + d);
        }

        private static long XFS_AGB_TO_DADDR(SuperBlock superBlock, int agno, int agbno) 
        { 
            return (XFS_FSB_TO_BB(superBlock,(agno * superBlock.AgBlocks)) + (agbno)); 
        }

        private static long XFS_FSB_TO_BB(SuperBlock superBlock, long fsbno) 
        { 
            //Original is: sbp->bsize >> BBshift -> superBlock.Block/512
            return (fsbno << (superBlock.BlockSizeLog2 - c_bbShift));
        }
    }
}
