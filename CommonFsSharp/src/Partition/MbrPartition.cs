/*
 * Decodes a 16-byte MBR partition-table entry. The type byte is at offset 4; the start and
 * sector-count fields at 8 and 12 are converted to bytes using 512-byte sectors. The volume
 * identity is built from the disk signature and the start. The copy constructor re-bases a logical
 * partition from an extended chain onto an absolute offset. The type byte drives the emptiness,
 * extended and GPT-protective checks and the FsType hint.
 */
using CommonFsSharp.Interfaces;
using CommonFsSharp.Volume;

namespace CommonFsSharp.Partition
{
    class MbrPartition : DiskPartition
    {
        readonly byte m_partitionId;
        readonly VolumeId m_volumeIdentifier;
        public override VolumeId VolumeIdentifier => m_volumeIdentifier;

        public MbrPartition(IDiskContentProvider partitionContentProvider, uint diskSignature, PartialArray pa)
            : base(partitionContentProvider, partitionContentProvider)
        {
            m_partitionId = pa.ToByte(4);
            // For example, start 2048 and count 204800 give StartBytes 1048576 and SizeInBytes
            // 104857600; the ulong casts keep these products from wrapping at 32 bits.
            StartBytes = (ulong)pa.ToUInt32(8) * 512;
            SizeInBytes = (ulong)pa.ToUInt32(12) * 512;
            m_volumeIdentifier = VolumeId.ForMbr(diskSignature, StartBytes, null);
        }

        public MbrPartition(MbrPartition other, ulong additionToOffset)
            : base(other.PartitionContentProvider, other.ParentDisk)
        {
            m_partitionId = other.m_partitionId;
            // The identity is rebuilt from the shifted start, so logical partitions with the same
            // relative start in different records still get distinct ids.
            StartBytes = other.StartBytes + additionToOffset;
            SizeInBytes = other.SizeInBytes;
            m_volumeIdentifier = VolumeId.ForMbr(other.m_volumeIdentifier.DiskSignature, StartBytes, null);
        }

        public bool IsEmpty()
        {
            return m_partitionId == 0;
        }

        public bool IsExtended()
        {
            // Types 5 and 15 (0x0F) are the ones the provider follows as a chain of extended boot
            // records.
            return m_partitionId == 5 || m_partitionId == 15;
        }

        public override FsType GetPreliminaryType()
        {
            switch (m_partitionId)
            {
                case 0x35:return FsType.JFS;
                case 0x07:
                    // could be also NTFS or ReFS. underlying file system will need to decide
                    return FsType.WindowsAny;
                case 0x83:
                    // could be also ext2, ext3, ext4, reiserfs. underlying file system will need to decide
                    return FsType.LinuxNativeAny;
                case 0x82:
                    return FsType.LinuxSwap;
                case 0xee:
                case 0xef:
                    return FsType.EFI;
                case 0x0C:
                    return FsType.FAT32;

                case 0x8e:
                    return FsType.LinuxLVM;
                default:
                    return FsType.Unknown;
            }
        }

        public bool IsGpt()
        {
            // 0xEE is the protective type a GPT disk places in its MBR; GetPreliminaryType maps
            // this same value to EFI.
            return m_partitionId == 0xee;
        }

        public override string ToString()
        {
            return $"MBR type=0x{m_partitionId:x} " + base.ToString();
        }
    }
}
