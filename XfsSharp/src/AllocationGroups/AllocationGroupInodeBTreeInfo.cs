/*
 * Decodes the allocation group's inode header into big-endian fields and, through LoadBtree, reads
 * the root block of its inode btree. The constructor only parses the buffer. LoadBtree must then
 * be called with the partition and the group's byte offset, and until then the root field stays
 * null.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Util;
using XfsSharp.Inode.Btree;

namespace XfsSharp.AllocationGroups
{
    internal class AllocationGroupInodeBTreeInfo
    {
        private static readonly uint XFS_AGI_MAGIC = 0x58414749; // XAGI

        private readonly uint m_magic;
        private readonly uint m_version;
        public readonly   uint SequenceNumber;
        private readonly uint m_length;
        private readonly uint m_count;
        private readonly uint m_root;
        private readonly uint m_level;
        private readonly uint m_freeCount;
        private readonly uint m_newInode;
        private readonly int[] m_unlinked = new int[64];

        private BTreeHeader m_rootInodeBtree;

        public AllocationGroupInodeBTreeInfo(byte[] block)
        {
            m_magic         = BigEndian.ToUInt32(block, 0);
            ValidateMagic();

            m_version      = BigEndian.ToUInt32(block, 4);
            SequenceNumber = BigEndian.ToUInt32(block, 8);
            m_length       = BigEndian.ToUInt32(block, 12);
            m_count        = BigEndian.ToUInt32(block, 16);
            m_root         = BigEndian.ToUInt32(block, 20);
            m_level        = BigEndian.ToUInt32(block, 24);
            m_freeCount    = BigEndian.ToUInt32(block, 28);
            m_newInode     = BigEndian.ToUInt32(block, 32);

            // 64 words read from offset 40 end at byte 296, the full V4 header size; offset 36 is
            // skipped. Casting to int turns an all-ones word into -1.
            for (int i = 0; i < m_unlinked.Length; ++i)
            {
                m_unlinked[i] = (int)BigEndian.ToUInt32(block, 40 + i * 4);
            }
        }

        private void ValidateMagic()
        {
            if (!m_magic.Equals(XFS_AGI_MAGIC))
            {
                throw new BadPartitionMetadata($"xfs agi magic number wrong : {m_magic} expected {XFS_AGI_MAGIC}");
            }
        }

        public void LoadBtree(Xfs partition, ulong offset)
        {
            // The root is a block number within the group, so its byte address is the group offset
            // plus BlockSize times it: with 4096-byte blocks and root 3 that is offset + 12288.
            // Level 1 means the root itself is a leaf.
            byte[] rootInodeBtreeBlock =
                partition.DiskContent.ReadFully(offset + partition.SuperBlock.BlockSize * m_root,
                                                partition.SuperBlock.BlockSize);
            if (m_level == 1)
            {
                m_rootInodeBtree = new BTreeInodeLeaf(rootInodeBtreeBlock, partition.SuperBlock);
            }
            else
            {
                m_rootInodeBtree = new BTreeInodeNode(rootInodeBtreeBlock, partition.SuperBlock);
            }
        }
    }
}
