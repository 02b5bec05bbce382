/*
 * Parses a GUID partition table. It checks the header signature at byte 512, reads the disk GUID
 * and the partition-array layout from that header, and then decodes each array entry into a
 * GptPartition, keeping only non-empty ones. TryParse turns any exception during this into a false
 * result.
 */
using CommonFsSharp.Interfaces;
using System;
using System.Collections.Generic;

namespace CommonFsSharp.Partition
{
    class GptPartitionsProvider : IPartitionsProvider
    {
        readonly List<DiskPartition> m_partitions = new List<DiskPartition>();

        public static bool TryParse(IDiskContentProvider disk, out GptPartitionsProvider? result)
        {
            try
            {
                result = new GptPartitionsProvider();
                result.Init(disk);
                return true;
            }
            catch (Exception)
            {
                result = null;
                return false;
            }
        }

        private void Init(IDiskContentProvider disk)
        {
            VerifyGpt(disk);
            // The header is the 512-byte sector at LBA 1. Offset 56 holds the disk GUID, 72 the
            // array's starting LBA, 80 the entry count and 84 the entry size.
            var gptHeader = disk.ReadFully(512, 512);
            var diskGuid = ReadDiskGuid(gptHeader);
            var partitionEntryLba = BitConverter.ToUInt64(gptHeader, 72);
            var numberOfPartitionEntries = BitConverter.ToUInt32(gptHeader, 80);
            var sizeOfPartitionEntry = BitConverter.ToUInt32(gptHeader, 84);
            const uint MinPartitionEntrySize = 128;
            // The entry size must be a nonzero multiple of 128, such as 128 or 256. Only the first
            // 128 bytes of each entry are decoded; the rest are stepped over by the stride.
            if (sizeOfPartitionEntry < MinPartitionEntrySize || (sizeOfPartitionEntry % MinPartitionEntrySize) != 0)
            {
                throw new Exception("invalid partition entry size");
            }
            // The checked arithmetic turns an oversized LBA or offset into an OverflowException,
            // which TryParse reports as a failed parse.
            var partitionArrayStart = checked(partitionEntryLba * 512);
            for (uint i = 0; i < numberOfPartitionEntries; i++)
            {
                // For example, with the array at LBA 2 and 128-byte entries, entry 3 sits at 1024
                // + 384 = 1408.
                var entryOffset = checked(partitionArrayStart + ((ulong)i * sizeOfPartitionEntry));
                var entry = disk.ReadFully(entryOffset, MinPartitionEntrySize);
                var partitionArray = new PartialArray(entry, 0, (int)MinPartitionEntrySize);
                var part = new GptPartition(disk, diskGuid, partitionArray);
                if (part.IsEmpty())
                {
                    continue;
                }
                m_partitions.Add(part);
            }
        }

        private void VerifyGpt(IDiskContentProvider disk)
        {
            var gpt = disk.ReadFully(512, 512);
            var signature = BitConverter.ToUInt64(gpt, 0);
            // Packs the ASCII text "EFI PART" with its first character in the low byte. This
            // matches a little-endian BitConverter read of the header's first eight bytes.
            const ulong GptSignature = ('E' << 0) | ('F' << 8) | ('I' << 16) | (' ' << 24) | ((ulong)'P' << 32) | ((ulong)'A' << 40) | ((ulong)'R' << 48) | ((ulong)'T' << 56);
            if (signature != GptSignature)
            {
                throw new Exception("signature does not match");
            }
        }

        private Guid ReadDiskGuid(byte[] gptHeader)
        {
            PartialArray array = new PartialArray(gptHeader, 0);
            return array.ToGuid(56);
        }

        /// <summary>
        /// Returns the provider's own list, not a copy.
        /// </summary>
        public List<DiskPartition> GetPartitions()
        {
            return m_partitions;
        }
    }
}
