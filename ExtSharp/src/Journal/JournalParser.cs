/*
 * Walks the journal log from its head block, requiring each header's commit ID to equal the next
 * expected one. It gathers descriptor and revocation records, and a commit block moves them into
 * the committed lists. The walk runs in the constructor and has no exit except an exception. A
 * CorruptBlockException, such as an unexpected commit ID, is logged and ends parsing, while other
 * exceptions propagate. GenerateBlocksMap then replays the committed records in commit order into
 * a map from target filesystem block to the byte offset of its newest journal copy.
 */
using System;
using System.Collections.Generic;
using CommonFsSharp;
using Ixdavan.Infra.Log;

namespace ExtSharp.Journal
{
    class JournalParser
    {
        static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Sampled once at class initialization, so a later change of log level does not turn the
        /// map dump on.
        /// </summary>
        static bool s_debugPrints = s_logger.IsDebugEnabled;

        private JournalSuper m_journalSuper;
        private ExtInode m_inode;
        private List<DescriptorTransaction> m_decriptors;
        private List<RevocationTransaction> m_revocations;
        /// <summary>
        /// Runs parallel to m_revocations: entry i holds how many descriptors had been committed
        /// when revocation i was committed, which tells GenerateBlocksMap when to apply it.
        /// </summary>
        private List<int> m_revocationDescriptorCounts = new List<int>();

        public JournalParser(ExtInode inode)
        {
            m_inode = inode;
            m_decriptors = new List<DescriptorTransaction>();
            m_revocations = new List<RevocationTransaction>();
            // Built outside the try, so a bad journal superblock throws out of this constructor
            // instead of being logged.
            m_journalSuper = new JournalSuper(inode);
            // A head of 0 means there is no log to walk, so the lists stay empty and
            // GenerateBlocksMap returns an empty map.
            if (m_journalSuper.HeadOfLog == 0) return;
            try
            {
                HandleTransactions();
            }
            catch (CorruptBlockException e)
            {
                s_logger.Info("stopped because: ", e.Message);
            }

            s_logger.Info("m_decriptors.Count={0} m_revocations.Count={1}", m_decriptors.Count, m_revocations.Count);
        }

        public Dictionary<ulong, JournalDataEntry> GenerateBlocksMap()
        {
            var map = new Dictionary<ulong, JournalDataEntry>();
            //calculate in commit order
            var revIdx = 0;
            // Runs one extra pass with d == Count so that revocations committed after the last
            // descriptor are still applied; e.g. with 2 descriptors and revocation counts [0, 2],
            // the first is applied at d=0, tags are added at d=0 and d=1, and the second is
            // applied at d=2 before the break.
            for (var d = 0; d <= m_decriptors.Count; d++)
            {
                // remove blocks revoked by transactions committed before this descriptor
                for (; revIdx < m_revocations.Count && m_revocationDescriptorCounts[revIdx] <= d; revIdx++)
                {
                    foreach (var k in m_revocations[revIdx].Blocks)
                    {
                        map.Remove(k);
                    }
                }
                if (d == m_decriptors.Count) break;
                foreach (var tag in m_decriptors[d].Tags)
                {
                    //add
                    var entry = new JournalDataEntry(
                        tag.IsEscaped, m_inode.MapFileBlockToDiskBlock(tag.JournalBlockIdx) * m_journalSuper.BlockSizeBytes);

                    // A later descriptor overwrites an earlier one, so each target block keeps its
                    // newest copy; the journal block index is mapped through the journal inode to
                    // a disk block and multiplied by the block size to get a byte offset.
                    map[tag.TargetBlockOffset] = entry;
                }
            }

            s_logger.Info("map.Count=", map.Count);

            if (s_debugPrints)
            {
                foreach (var kvp in map)
                {
                    s_logger.Debug("{0} => {1}", kvp.Key, kvp.Value);
                }
            }
            return map;
        }

        private void HandleTransactions()
        {
            DescriptorTransaction currentDescriptor = null;
            var pendingRevocations = new List<RevocationTransaction>();

            // One reusable buffer of journal block size; each header block overwrites it.
            var size = m_journalSuper.BlockSizeBytes;
            var block_arr = new byte[size];
            var nextCommitId = m_journalSuper.FirstCommitId;

            var startBlock = m_journalSuper.HeadOfLog;
            while (true)
            {
                // startBlock is a block index inside the journal inode, so the byte offset is
                // startBlock * size.
                m_inode.Read(block_arr, 0, startBlock * size, size);

                BlockHeader headerData = new BlockHeader(block_arr);

                // IDs must rise by exactly one per commit block, starting at FirstCommitId; the
                // first block that breaks the sequence ends the walk.
                if (!headerData.CommitId.Equals(nextCommitId))
                {
                    throw new CorruptBlockException(
                        $"header commit ID {headerData.CommitId} doesn't match expected {nextCommitId}"
                    );
                }

                s_logger.Debug("nextCommitId=" + nextCommitId);

                // blocks used by the last transactions
                var lastTrsLen = 1U;
                // lastTrsLen counts the header block as 1; Process returns how many further blocks
                // the record spans, so the next header lies past them.
                if (headerData.BlockType == BlockHeader.BlockTypes.DESCRIPTOR)
                {
                    // A descriptor arriving while one is open extends it, so several descriptor
                    // blocks before one commit merge into a single transaction.
                    var descriptor = currentDescriptor ?? new DescriptorTransaction();
                    lastTrsLen += descriptor.Process(
                        m_journalSuper, new PartialArray(block_arr, (int)BlockHeader.SizeBytes), startBlock);
                    currentDescriptor = descriptor;
                }

                if (headerData.BlockType == BlockHeader.BlockTypes.REVOCATION)
                {
                    // Revocations are accepted only between transactions, never inside an open
                    // descriptor.
                    if (currentDescriptor != null)
                    {
                        throw new CorruptBlockException("Got revocation while descriptor still open");
                    }

                    var revocation = new RevocationTransaction();
                    lastTrsLen += revocation.Process(
                        m_journalSuper, new PartialArray(block_arr, (int)BlockHeader.SizeBytes), startBlock);
                    // Held until the commit block, so a revocation without a commit is never
                    // recorded.
                    pendingRevocations.Add(revocation);
                }

                if (headerData.BlockType == BlockHeader.BlockTypes.COMMIT)
                {
                    if (currentDescriptor != null)
                    {
                        // This transaction's descriptor is added first, so its revocations record
                        // a count that includes it; GenerateBlocksMap therefore applies them after
                        // this descriptor's tags and before the next descriptor.
                        m_decriptors.Add(currentDescriptor);
                    }
                    foreach (var pending in pendingRevocations)
                    {
                        m_revocations.Add(pending);
                        m_revocationDescriptorCounts.Add(m_decriptors.Count);
                    }
                    pendingRevocations.Clear();
                    currentDescriptor = null;
                    nextCommitId++;
                }

                // Wraps the index back into the circular log area once it runs past the end.
                startBlock = m_journalSuper.WrapBlock(startBlock + lastTrsLen);
            }
        }
    }
}
