/*
 * Reads the journal superblock from the first 1024 bytes of the journal inode. It decodes the
 * big-endian block size, log bounds, first expected commit ID, log head and incompatible feature
 * flags. It then rejects values that would break the log walk. JournalParser uses it to find the
 * head, check commit IDs and wrap indexes around the circular log.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Util;
using Ixdavan.Infra.Log;

namespace ExtSharp.Journal
{
    internal class JournalSuper
    {
        static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        [Flags]
        enum IncompatFeaturesEnum
        {
            INCOMPAT_REVOKE = 0x00000001,
            INCOMPAT_64BIT = 0x00000002,
            INCOMPAT_ASYNC_COMMIT = 0x00000004,
            INCOMPAT_CSUM_V2 = 0x00000008,
            INCOMPAT_CSUM_V3 = 0x00000010,
        }

        public readonly uint BlockSizeBytes;
        public readonly uint FirstCommitId;
        public readonly uint HeadOfLog;
        readonly IncompatFeaturesEnum m_incompatFeatures;
        readonly uint m_maxLen;
        readonly uint m_firstBlockOfLog;

        public JournalSuper(ExtInode inode)
        {
            // 1024 bytes cover every field decoded below, the highest being at 0x28.
            var arr = inode.ReadFully(0, 1024);

            BlockHeader blockHeader = new BlockHeader(arr);
            if ((blockHeader.BlockType != BlockHeader.BlockTypes.SUPER_BLOCK_V1) &&
                (blockHeader.BlockType != BlockHeader.BlockTypes.SUPER_BLOCK_V2))
            {
                // A plain Exception, not a CorruptBlockException.
                throw new Exception("bad block type " + blockHeader.BlockType);
            }

            BlockSizeBytes = BigEndian.ToUInt32(arr, 0xC);
            m_maxLen = BigEndian.ToUInt32(arr, 0x10);
            FirstCommitId = BigEndian.ToUInt32(arr, 0x18);
            HeadOfLog = BigEndian.ToUInt32(arr, 0x1C);
            m_firstBlockOfLog = BigEndian.ToUInt32(arr, 0x14);
            m_incompatFeatures = (IncompatFeaturesEnum)BigEndian.ToUInt32(arr, 0x28);

            s_logger.Info("BlockSizeBytes=" + BlockSizeBytes);
            s_logger.Info("m_maxLen=" + m_maxLen);
            s_logger.Info("FirstCommitId=" + FirstCommitId);
            s_logger.Info("HeadOfLog=" + HeadOfLog);
            s_logger.Info("m_firstBlockOfLog=" + m_firstBlockOfLog);
            s_logger.Info("m_incompatFeatures=" + m_incompatFeatures);

            // Block size must be a power of two from 1024 to 65536; the mask test clears the
            // lowest set bit, e.g. 4096 & 4095 = 0 passes, while 3072 & 3071 = 2048 fails.
            if (BlockSizeBytes < 1024 || BlockSizeBytes > 65536 || (BlockSizeBytes & (BlockSizeBytes - 1)) != 0)
                throw new CorruptBlockException("journal block size out of range: " + BlockSizeBytes);
            // Keeps the log area non-empty, so the modulus in WrapBlock is never zero.
            if (m_firstBlockOfLog >= m_maxLen)
                throw new CorruptBlockException(
                    $"journal first block {m_firstBlockOfLog} not below journal length {m_maxLen}");
            // Head 0 is allowed and means no log; any other head must fall inside
            // [m_firstBlockOfLog, m_maxLen).
            if (HeadOfLog != 0 && (HeadOfLog < m_firstBlockOfLog || HeadOfLog >= m_maxLen))
                throw new CorruptBlockException(
                    $"journal head {HeadOfLog} outside log [{m_firstBlockOfLog}, {m_maxLen})");
        }

        public bool HasIncompatCsumV3
        {
            get
            {
                return m_incompatFeatures.HasFlag(IncompatFeaturesEnum.INCOMPAT_CSUM_V3);
            }
        }

        public bool HasIncompatCsumV2
        {
            get
            {
                return m_incompatFeatures.HasFlag(IncompatFeaturesEnum.INCOMPAT_CSUM_V2);
            }
        }

        public bool HasIncompat64
        {
            get
            {
                return m_incompatFeatures.HasFlag(IncompatFeaturesEnum.INCOMPAT_64BIT);
            }
        }

        /// <summary>
        /// Folds an index at or past m_maxLen back into the log area; e.g. first 1, max 1024, block
        /// 1025 gives 1 + 1024 % 1023 = 2. An index below m_maxLen is returned unchanged.
        /// </summary>
        public uint WrapBlock(uint block)
        {
            if (block >= m_maxLen)
                block = m_firstBlockOfLog + (block - m_firstBlockOfLog) % (m_maxLen - m_firstBlockOfLog);
            return block;
        }
    }
}
