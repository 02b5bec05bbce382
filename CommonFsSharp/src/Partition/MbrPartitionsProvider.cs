/*
 * Parses a classic MBR disk. It verifies the 0xAA55 boot signature, reads the disk signature and
 * the four primary entries, and expands each extended entry into logical partitions by walking its
 * chain of boot records. TryParse succeeds only when parsing completes and no kept entry is
 * GPT-protective. That lets PartitionsProviderFactory fall through to the GPT parser for GPT
 * disks.
 */
using CommonFsSharp.Interfaces;
using System;
using System.Collections.Generic;

namespace CommonFsSharp.Partition
{
    class MbrPartitionsProvider : IPartitionsProvider
    {
        readonly List<DiskPartition> m_partitions = new List<DiskPartition>();

        public static bool TryParse(IDiskContentProvider disk, out MbrPartitionsProvider? result)
        {
            result = null;

            try
            {
                var provider = new MbrPartitionsProvider();
                provider.Init(disk);
                // A protective 0xEE entry means the real table is GPT, so this provider declines
                // rather than report that entry as a partition.
                if (!provider.HasGptPartition())
                {
                    result = provider;
                    return true;
                }
            }
            catch (Exception)
            {
                result = null;
            }

            return false;
        }

        private void Init(IDiskContentProvider disk)
        {
            VerifyMbr(disk, 0);

            uint diskSignature = ReadMbrDiskSignature(disk, 0);

            var mbrPartitions = ReadPartitions(disk, diskSignature, 0);
            foreach (var mbrpart in mbrPartitions)
            {
                if (mbrpart.IsExtended())
                {
                    m_partitions.AddRange(GetExtendedPartitions(mbrpart, disk));
                }
                else
                {
                    m_partitions.Add(mbrpart);
                }
            }
        }

        private void VerifyMbr(IDiskContentProvider disk, ulong startOffsetBytes)
        {
            var mbr = disk.ReadFully(startOffsetBytes, 512);
            // The boot signature occupies the last two bytes of the 512-byte sector.
            var sig = BitConverter.ToUInt16(mbr, 510);
            if (sig != 0xAA55)
            {
                throw new BootRecordParseException("MBR sig mismatch");
            }
        }

        // https://en.wikipedia.org/wiki/Master_boot_record
        internal static uint ReadMbrDiskSignature(IDiskContentProvider disk, ulong startOffsetBytes)
        {
            // Rereads the 512-byte sector at the given offset and takes the 32-bit little-endian
            // disk signature at byte 440.
            var mbr = disk.ReadFully(startOffsetBytes, 512);
            var pa = new PartialArray(mbr, 0);
            return pa.ToUInt32LittleEndian(440);
        }

        private bool HasGptPartition()
        {
            foreach (var diskPart in m_partitions)
            {
                // Init adds only MbrPartition instances, both directly and from the extended walk,
                // so this check guards the cast below.
                if (!(diskPart is MbrPartition))
                {
                    throw new BootRecordParseException($"partition not created by Mbr");
                }
                var part = (MbrPartition)diskPart;
                if (part.IsGpt())
                {
                    return true;
                }
            }

            return false;
        }

        private List<MbrPartition> ReadPartitions(IDiskContentProvider disk, uint diskSignature, ulong startOffsetBytes)
        {
            var result = new List<MbrPartition>();
            var mbr = disk.ReadFully(startOffsetBytes, 512);
            // There are four 16-byte entries starting at byte 446. Zero-type entries are dropped,
            // so the result can have fewer than four items and list positions may not match slot
            // numbers.
            for (int i = 0; i < 4; i++)
            {
                var p = new MbrPartition(disk, diskSignature, new PartialArray(mbr, 446 + (i * 16), 16));
                if (p.IsEmpty())
                {
                    continue;
                }
                result.Add(p);
            }

            return result;
        }

        private IEnumerable<DiskPartition> GetExtendedPartitions(
            MbrPartition mbrPart,
            IDiskContentProvider disk)
        {
            // In each extended boot record, the first kept entry is a logical partition relative
            // to that record. The second kept entry locates the next record relative to the
            // extended partition's own start.
            var nextStartOffset = mbrPart.StartBytes;
            var parts = new List<DiskPartition>();
            var visitedOffsets = new HashSet<ulong>();
            // The walk stops when a link leads back to a record already read, so a cyclic chain
            // ends instead of looping forever.
            while (visitedOffsets.Add(nextStartOffset))
            {
                var subParts = ReadPartitions(disk, mbrPart.VolumeIdentifier.DiskSignature, nextStartOffset);
                // For example, with the record at 1048576 and an entry start of 63 sectors, the
                // logical partition starts at 1048576 + 32256. If a record has no kept entry,
                // indexing throws, and TryParse reports that as a failed parse.
                var p = new MbrPartition(subParts[0], nextStartOffset);
                parts.Add(p);
                if (subParts.Count == 1)
                {
                    break;
                }

                var extendedStartPositionAndLength = subParts[1];
                // For example, an extended start of 1048576 and a link start of 204800 sectors put
                // the next record at 1048576 + 104857600.
                nextStartOffset = mbrPart.StartBytes + extendedStartPositionAndLength.StartBytes;
            }

            return parts;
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
