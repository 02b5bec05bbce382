/*
 * Builds volume identities through four factory methods, one per VolumeIdType. Each fills only the
 * fields its kind uses and leaves the rest at defaults. ToString renders MBR ids as an eight-digit
 * hex signature plus the start offset, GPT ids as both GUIDs, and other ids as the type and name.
 */
using System;

namespace CommonFsSharp.Volume
{
    /// <summary>
    /// Identity of a volume that holds across reads of the same disks: disk and partition GUIDs for
    /// GPT, disk signature and start offset for MBR, a given name for raw and logical volumes.
    /// </summary>
    public class VolumeId
    {
        /// <summary>
        /// The constructor is private, so every instance comes from a factory, which sets Type
        /// together with the fields that match it.
        /// </summary>
        private VolumeId(VolumeIdType type, string diskId)
        {
            Type = type;
            DiskId = diskId;
        }

        public VolumeIdType Type { get; }
        public string DiskId { get; }
        public uint DiskSignature { get; private set; }
        public ulong StartOffsetBytes { get; private set; }
        public Guid DiskGuid { get; private set; }
        public Guid PartitionGuid { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// DiskId is stored as given; both MbrPartition constructors pass null.
        /// </summary>
        public static VolumeId ForMbr(uint diskSignature, ulong startOffsetBytes, string diskId)
        {
            return new VolumeId(VolumeIdType.Mbr, diskId) { DiskSignature = diskSignature, StartOffsetBytes = startOffsetBytes };
        }

        public static VolumeId ForGpt(Guid diskGuid, Guid partitionGuid, string diskId)
        {
            return new VolumeId(VolumeIdType.Gpt, diskId) { DiskGuid = diskGuid, PartitionGuid = partitionGuid };
        }

        public static VolumeId ForRaw(string rawId)
        {
            // Raw and logical ids carry no DiskId; their only distinguishing field is Name.
            return new VolumeId(VolumeIdType.Raw, null) { Name = rawId };
        }

        public static VolumeId ForLogical(string logicalVolumeId)
        {
            return new VolumeId(VolumeIdType.Logical, null) { Name = logicalVolumeId };
        }

        public override string ToString()
        {
            switch (Type)
            {
                case VolumeIdType.Mbr:
                    // For example, signature 0x1A2B and start 1048576 render as
                    // "Mbr:00001a2b:1048576".
                    return $"Mbr:{DiskSignature:x8}:{StartOffsetBytes}";
                case VolumeIdType.Gpt:
                    return $"Gpt:{DiskGuid}:{PartitionGuid}";
                default:
                    // Raw and Logical ids reach this branch, for example "Raw:" followed by the
                    // given name.
                    return $"{Type}:{Name}";
            }
        }
    }
}
