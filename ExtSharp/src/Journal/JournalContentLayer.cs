/*
 * Serves byte reads of the disk with journal-replayed blocks laid over it. Each read must stay
 * within one filesystem block. If that block's index is in the map, the bytes come from the
 * journal copy through JournalDataEntry.Read. Otherwise they come straight from the underlying
 * provider.
 */
using System;
using System.Collections.Generic;
using ExtSharp;
using CommonFsSharp.Interfaces;

namespace ExtSharp.Journal
{
    class JournalContentLayer : IContentProvider
    {
        readonly IContentProvider m_disk;
        Dictionary<ulong, JournalDataEntry> m_map;
        SuperBlock m_super;

        public JournalContentLayer(IContentProvider disk, Dictionary<ulong, JournalDataEntry> map, SuperBlock super)
        {
            m_disk = disk;
            m_map = map;
            m_super = super;
        }

        public uint Read(
            byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            var blockIdx = offsetInDiskInBytes / m_super.BlockSizeBytes;
            var offsetInBlock = (uint)(offsetInDiskInBytes % m_super.BlockSizeBytes);
            // A read may not cross a block boundary; e.g. with 4096-byte blocks, offset 4000 and
            // length 200 gives 200 + 4000 > 4096 and throws.
            if(lengthBytes + offsetInBlock > m_super.BlockSizeBytes) 
                throw new ArgumentOutOfRangeException("crossing blocks");

            JournalDataEntry entry;

            if (m_map.TryGetValue(blockIdx, out entry)){
                entry.Read(m_disk, arr, startOffsetInArr, offsetInBlock, lengthBytes);
            }else{
                m_disk.ReadFully(arr, startOffsetInArr, offsetInDiskInBytes, lengthBytes);
            }
            return lengthBytes;
        }
    }
}
