/*
 * Decodes the allocation group's free-space header from a byte buffer into big-endian 32-bit
 * fields, rejecting the buffer if its first word is not the expected magic value. AllocationGroup
 * reads only the sequence number, to cross-check it against the inode header; every other field
 * stays private.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Util;

namespace XfsSharp.AllocationGroups
{
    internal class AllocationGroupFreeBlockInfo
    {
        private static readonly uint XFS_AGF_MAGIC = 0x58414746; // XAGF;
        private static readonly int  XFS_BTNUM_AGF = 2;

        private readonly uint m_magic;
        private readonly uint m_version;
        public readonly   uint SequenceNumber;
        private readonly uint m_length;
        /// <summary>
        /// Two slots each: roots come from offsets 16 and 20 and levels from 28 and 32, with one
        /// spare word read after each pair.
        /// </summary>
        private readonly uint[] m_rootBlockNumbers = new uint[XFS_BTNUM_AGF];
        private readonly uint   m_spare0;
        private readonly uint[] m_levels           = new uint[XFS_BTNUM_AGF];
        private readonly uint   m_spare1;

        private readonly uint m_freeListFirst;
        private readonly uint m_freeListLast;
        private readonly uint m_freeListCount;
        private readonly uint m_freeBlocks;
        private readonly uint m_longest;
        private readonly uint m_bTreeBlocks;

        /// <summary>
        /// Reads sixteen words at offsets 0 through 60, so only the first 64 bytes are used and the
        /// extra bytes of a 92-byte V5 buffer are ignored. The magic check comes first, so the
        /// remaining fields are never parsed from a block of the wrong kind.
        /// </summary>
        public AllocationGroupFreeBlockInfo(byte[] block)
        {
            m_magic         = BigEndian.ToUInt32(block, 0);
            ValidateMagic();

            m_version           = BigEndian.ToUInt32(block, 4);
            SequenceNumber      = BigEndian.ToUInt32(block, 8);
            m_length            = BigEndian.ToUInt32(block, 12);
            m_rootBlockNumbers[0] = BigEndian.ToUInt32(block, 16);
            m_rootBlockNumbers[1] = BigEndian.ToUInt32(block, 20);
            m_spare0     = BigEndian.ToUInt32(block, 24);
            m_levels[0]      = BigEndian.ToUInt32(block, 28);
            m_levels[1]      = BigEndian.ToUInt32(block, 32);
            m_spare1     = BigEndian.ToUInt32(block, 36);
            m_freeListFirst = BigEndian.ToUInt32(block, 40);
            m_freeListLast  = BigEndian.ToUInt32(block, 44);
            m_freeListCount = BigEndian.ToUInt32(block, 48);
            m_freeBlocks    = BigEndian.ToUInt32(block, 52);
            m_longest       = BigEndian.ToUInt32(block, 56);
            m_bTreeBlocks   = BigEndian.ToUInt32(block, 60);
        }

        private void ValidateMagic()
        {
            if (!m_magic.Equals(XFS_AGF_MAGIC))
            {
                throw new BadPartitionMetadata($"xfs agf magic number wrong : {m_magic} expected {XFS_AGF_MAGIC}");
            }
        }
    }
}
