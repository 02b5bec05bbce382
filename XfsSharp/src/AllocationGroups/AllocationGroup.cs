/*
 * Reads one allocation group's headers from the partition. The free-space header sits one sector
 * past the group's byte offset and the inode header two sectors past it, each sized by whether the
 * superblock is V5. The inode header then loads its btree root. The two headers must carry the
 * same sequence number, or the constructor throws BadPartitionMetadata.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;

namespace XfsSharp.AllocationGroups
{
    internal class AllocationGroup
    {
        private const   uint                       AGF_SIZE_V5 = 92;
        private const   uint                       AGF_SIZE_V4 = 64;
        private const   uint                       AGI_SIZE_V5 = 334;
        private const   uint                       AGI_SIZE_V4 = 296;

        private readonly AllocationGroupFreeBlockInfo   m_freeBlockInfo;

        public readonly AllocationGroupInodeBTreeInfo   InodeBTreeInfo;

        public AllocationGroup(Xfs partition, ulong offset)
        {
            var agfSize   = partition.SuperBlock.IsV5 ? AGF_SIZE_V5 : AGF_SIZE_V4;
            var agfBuffer = partition.DiskContent.ReadFully(offset + partition.SuperBlock.SectorSize, agfSize);
            m_freeBlockInfo = new AllocationGroupFreeBlockInfo(agfBuffer);

            var agiSize   = partition.SuperBlock.IsV5 ? AGI_SIZE_V5 : AGI_SIZE_V4;
            var agiBuffer = partition.DiskContent.ReadFully(offset + partition.SuperBlock.SectorSize * 2, agiSize);
            InodeBTreeInfo = new AllocationGroupInodeBTreeInfo(agiBuffer);
            // Runs before the sequence check, so a bad root block fails before any mismatch is
            // reported.
            InodeBTreeInfo.LoadBtree(partition, offset);

            if ( InodeBTreeInfo.SequenceNumber != m_freeBlockInfo.SequenceNumber )
            {
                throw new BadPartitionMetadata("inconsistent AG sequence numbers");
            }
        }
    }
}
