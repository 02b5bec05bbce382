/*
 * Decodes one GPT partition entry into a disk partition. It reads the type GUID, works out the
 * byte start and size from the first and last LBAs, and builds a volume identity from the disk
 * GUID and the unique partition GUID. GetPreliminaryType maps known type GUIDs to an FsType hint
 * and falls back to Unknown.
 */
using CommonFsSharp.Interfaces;
using CommonFsSharp.Volume;
using System;
using System.Collections.Generic;

namespace CommonFsSharp.Partition
{
    class GptPartition : DiskPartition
    {
        readonly Guid m_type;
        readonly VolumeId m_volumeIdentifier;
        public override VolumeId VolumeIdentifier => m_volumeIdentifier;

        public GptPartition(IDiskContentProvider partitionContentProvider, Guid diskGuid, PartialArray pa)
            : base(partitionContentProvider, partitionContentProvider)
        {
            m_type = pa.ToGuid(0);
            // An all-zero type GUID marks an unused slot; its start and size are left unassigned
            // here, and IsEmpty reports it so the provider can drop it.
            if (m_type != Guid.Empty)
            {
                // LBAs count 512-byte sectors and the last LBA is inclusive. For example, first
                // 2048 and last 4095 give start 1048576 and size (4096 - 2048) * 512 = 1048576.
                StartBytes = pa.ToUInt64(32) * 512;
                var endPart = pa.ToUInt64(40);
                var endBytes = (endPart + 1) * 512;
                SizeInBytes = endBytes - StartBytes;
            }
            // The unique partition GUID at entry offset 16 is read even for empty entries, so
            // every instance gets a VolumeIdentifier.
            var uniquePartGuid = pa.ToGuid(16);
            m_volumeIdentifier = VolumeId.ForGpt(diskGuid, uniquePartGuid, null);
        }

        public bool IsEmpty()
        {
            return m_type.Equals(Guid.Empty);
        }

        /// <summary>
        /// Type GUIDs are checked by exact match; a GUID missing from this table yields
        /// FsType.Unknown.
        /// </summary>
        static readonly Dictionary<Guid, FsType> s_guidToFsType = new Dictionary<Guid, FsType>()
        {
            { new Guid("EBD0A0A2-B9E5-4433-87C0-68B6B72699C7"), FsType.WindowsAny },
            { new Guid("0FC63DAF-8483-4772-8E79-3D69D8477DE4"), FsType.LinuxNativeAny },
            { new Guid("0657FD6D-A4AB-43C4-84E5-0933C84B4F4F"), FsType.LinuxSwap },
            { new Guid("E6D6D379-F507-44C2-A23C-238F2A3DF928"), FsType.LinuxLVM },
            { new Guid("C12A7328-F81F-11D2-BA4B-00A0C93EC93B"), FsType.EFI },
            { new Guid("E3C9E316-0B5C-4DB8-817D-F92DF00215AE"), FsType.MicrosoftReservedPartition },
            { new Guid("DE94BBA4-06D1-4D40-A16A-BFD50179D6AC"), FsType.WindowsRecoveryEnvironment },
        };

        public override FsType GetPreliminaryType()
        {
            if (s_guidToFsType.ContainsKey(m_type))
            {
                return s_guidToFsType[m_type];
            }

            return FsType.Unknown;
        }

        public override string ToString()
        {
            return $"GPT type={m_type} " + base.ToString();
        }
    }
}
