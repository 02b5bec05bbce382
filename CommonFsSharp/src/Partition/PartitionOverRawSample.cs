/*
 * A partition defined only by a content source and a length, with no partition table behind it.
 * Its identity comes from a raw name or an explicit VolumeId. Its FsType hint is a settable
 * property that defaults to Unknown. All constructors end in the four-argument VolumeId one.
 */
using CommonFsSharp.Interfaces;
using CommonFsSharp.Volume;
using Ixdavan.Infra.DataStructures;

namespace CommonFsSharp.Partition
{
    public class PartitionOverRawSample : DiskPartition
    {
        public override VolumeId VolumeIdentifier { get; }

        /// <summary>
        /// Public setter, so the hint can be given after construction; GetPreliminaryType returns
        /// whatever was last set.
        /// </summary>
        public FsType PreliminaryType { get; set; } = FsType.Unknown;

        public PartitionOverRawSample(IDiskContentProvider partitionContentProvider, ulong length, string rawId)
            : this(partitionContentProvider, length, VolumeId.ForRaw(rawId))
        {

        }

        /// <summary>
        /// Passes the one disk both as the content to read and as the parent disk.
        /// </summary>
        public PartitionOverRawSample(IDiskContentProvider partitionContentProvider, ulong length, VolumeId volumeIdentifier)
            : this(partitionContentProvider, partitionContentProvider, length, volumeIdentifier)
        {

        }

        public PartitionOverRawSample(IContentProvider partitionContentProvider, IDiskContentProvider parentDisk, ulong length, string rawId)
            : this(partitionContentProvider, parentDisk, length, VolumeId.ForRaw(rawId))
        {
        }

        public PartitionOverRawSample(IContentProvider partitionContentProvider, IDiskContentProvider parentDisk, ulong length, VolumeId volumeIdentifier)
            : base(partitionContentProvider, parentDisk)
        {
            // Only the size and identity are assigned here; StartBytes is left as the base class
            // sets it.
            SizeInBytes = length;
            VolumeIdentifier = volumeIdentifier;
        }

        public override FsType GetPreliminaryType()
        {
            return PreliminaryType;
        }

        public override string ToString()
        {
            return "RawSample=" + base.ToString();
        }
    }
}
