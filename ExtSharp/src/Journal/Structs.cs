/*
 * Parses raw big-endian journal blocks into block headers, descriptor tags and revocation lists. A
 * BlockHeader checks the magic value and reads the block type and commit id. A descriptor block is
 * walked by DescriptorTransaction, which builds one DescriptorTag per entry and sizes each entry
 * from the JournalSuper feature flags. A revocation block is read by RevocationTransaction into a
 * list of block numbers. Malformed input raises CorruptBlockException.
 */
using CommonFsSharp;
using CommonFsSharp.Util;
using Ixdavan.Infra.Log;

namespace ExtSharp.Journal
{
    class BlockHeader // journal_header
    {

        /// <summary>
        /// Members after DESCRIPTOR number on from 1, so COMMIT is 2 and REVOCATION is 5; the
        /// on-disk value is cast without checking, so an unknown type becomes an undefined enum
        /// value.
        /// </summary>
        public enum BlockTypes : int
        {
            DESCRIPTOR = 1,
            COMMIT,
            SUPER_BLOCK_V1,
            SUPER_BLOCK_V2,
            REVOCATION,
        }

        public BlockTypes BlockType;
        public uint CommitId;
        /// <summary>
        /// Three 4-byte fields: the magic at 0, the type at 4 and the commit id at 8.
        /// </summary>
        public const uint SizeBytes = 12;

        public BlockHeader(byte[] arr)
        {
            var magic = BigEndian.ToUInt32(arr, 0);
            if (magic != 0xC03B3998)
                throw new CorruptBlockException("magic doesn't match");
            BlockType = (BlockTypes)BigEndian.ToUInt32(arr, 4);
            CommitId = BigEndian.ToUInt32(arr, 8);
        }
    }


    class CorruptBlockException : System.Exception
    {
        public CorruptBlockException(string str) : base(str)
        {
        }
    }

    class DescriptorTag
    {

        [System.Flags]
        private enum TagFlags
        {
            JBD2_FLAG_ESCAPE = 0x1,
            JBD2_FLAG_SAME_UUID = 0x2,
            JBD2_FLAG_DELETED = 0x4,
            JBD2_FLAG_LAST_TAG = 0x8,
        }

        public ulong TargetBlockOffset;
        TagFlags m_flags;
        public ulong JournalBlockIdx;

        public bool IsLast { 
            get{
                return m_flags.HasFlag(TagFlags.JBD2_FLAG_LAST_TAG);
            }
        }

        public bool IsEscaped { 
            get{
                return m_flags.HasFlag(TagFlags.JBD2_FLAG_ESCAPE);
            }
        }
        public override string ToString()
        {
            return $"TargetBlockOffset={TargetBlockOffset} JournalBlockIdx={JournalBlockIdx} m_flags={m_flags}";
        }

        /// <summary>
        /// Returns this tag's byte length so the caller can step to the next tag. For example, with
        /// checksum v2 and neither v3 nor 64-bit, 12 + 2 - 4 gives 10, and 16 UUID bytes are added
        /// when SAME_UUID is clear, giving 26.
        /// </summary>
        public int Init(JournalSuper journalSuper, PartialArray pa, ulong journalBlockIdx)
        {
            JournalBlockIdx = journalBlockIdx;
            int len;
            if (journalSuper.HasIncompatCsumV3)
            {
                len = 16;
            }
            else
            {
                len = 12;
                if (journalSuper.HasIncompatCsumV2) len += 2;
                if (!journalSuper.HasIncompat64) len -= 4;
            }

            TargetBlockOffset = BigEndian.ToUInt32(pa.Arr, pa.Offset);

            // The flags are 32 bits at offset 4 under checksum v3; otherwise they are 16 bits at
            // offset 6.
            if (journalSuper.HasIncompatCsumV3)
            {
                m_flags = (TagFlags)BigEndian.ToUInt32(pa.Arr, pa.Offset + 4);
            }
            else
            {
                m_flags = (TagFlags)BigEndian.ToUInt16(pa.Arr, pa.Offset + 6);
            }

            // The high 32 bits at offset 8 are read only in 64-bit journals.
            if (journalSuper.HasIncompat64)
                TargetBlockOffset |= (ulong)BigEndian.ToUInt32(pa.Arr, pa.Offset + 8) << 32;

            if (!m_flags.HasFlag(TagFlags.JBD2_FLAG_SAME_UUID)) len += 16;

            return len;
        }
    }

    class DescriptorTransaction
    {
        static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public System.Collections.Generic.List<DescriptorTag> Tags;

        public DescriptorTransaction()
        {
            Tags = new System.Collections.Generic.List<DescriptorTag>();
        }

        /// <summary>
        /// Returns how many journal blocks the tags cover, one per tag. Each tag's JournalBlockIdx
        /// is the wrapped start plus its 1-based position, so the first tag maps to the block right
        /// after the descriptor.
        /// </summary>
        public uint Process(JournalSuper journalSuper, PartialArray pa, uint transactionStartBlock)
        {
            var blockSizeBytes = journalSuper.BlockSizeBytes;
            // Under checksum v2 or v3, the last 4 bytes of the block are kept out of the tag area.
            if (journalSuper.HasIncompatCsumV2 || journalSuper.HasIncompatCsumV3)
            {
                blockSizeBytes -= 4;
            }
            uint blocksConsumed = 0;
            int offset = pa.Offset;
            // This wrapper is reused for every tag; only its offset moves.
            var tagArray = new PartialArray(pa.Arr);

            while (offset < blockSizeBytes)
            {
                // Checks that the fixed tag fields (8 bytes, or 12 with 64-bit) fit in the array
                // before reading them.
                if (offset + (journalSuper.HasIncompat64 ? 12 : 8) > pa.Arr.Length)
                {
                    throw new CorruptBlockException("descriptor tag beyond block end");
                }
                blocksConsumed++;
                tagArray.Offset = offset;
                var descriptorTag = new DescriptorTag();
                var len = descriptorTag.Init(
                    journalSuper, tagArray, journalSuper.WrapBlock(transactionStartBlock + blocksConsumed));
                offset += len;

                Tags.Add(descriptorTag);

                s_logger.Trace("Tag: {0}", descriptorTag);

                // Walking stops at the last-tag flag or when the tag area is used up.
                if (descriptorTag.IsLast)
                {
                    break;
                }
            }

            return blocksConsumed;
        }
    }

    class RevocationTransaction
    {
        static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        public System.Collections.Generic.List<ulong> Blocks;

        public RevocationTransaction()
        {
            Blocks = new System.Collections.Generic.List<ulong>();
        }

        /// <summary>
        /// Adds the revoked block numbers to Blocks and returns 0. The loop compares array
        /// positions with the stored length directly; for example, with 4-byte entries, pa.Offset 0
        /// and a length of 16, it reads offsets 4, 8 and 12.
        /// </summary>
        public uint Process(JournalSuper journalSuper, PartialArray pa, uint transactionStartBlock)
        {
            int max = (int)BigEndian.ToUInt32(pa.Arr, pa.Offset);
            int len = journalSuper.HasIncompat64 ? 8 : 4;

            //start after the length in revocation ASA
            for (int offset = pa.Offset + 4; offset + len <= max && offset + len <= pa.Arr.Length; offset += len)
            {
                ulong blockNum = BigEndian.ToUInt(pa.Arr, offset, len);
                Blocks.Add(blockNum);
                s_logger.Trace("block=" + blockNum);
            }
            return 0;
        }
    }
}
