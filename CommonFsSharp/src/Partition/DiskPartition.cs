using CommonFsSharp.Interfaces;
using CommonFsSharp.Volume;
using System;
using System.Collections.Generic;

namespace CommonFsSharp.Partition
{
    /// <summary>
    /// A volume that is a byte range of one disk: reads are shifted by StartBytes and end at
    /// SizeInBytes.
    /// </summary>
    public abstract class DiskPartition : IVolume
    {
        protected DiskPartition(IContentProvider partitionContentProvider, IDiskContentProvider parentDisk)
        {
            PartitionContentProvider = partitionContentProvider;
            ParentDisk = parentDisk;
        }

        public IContentProvider PartitionContentProvider { get; }
        public IDiskContentProvider ParentDisk { get; }
        public ulong StartBytes { get; protected set; }
        public ulong SizeInBytes { get; protected set; }

        public abstract VolumeId VolumeIdentifier { get; }

        public abstract FsType GetPreliminaryType();

        public FsType PartitionTypeHint => GetPreliminaryType();

        public IReadOnlyCollection<IDiskContentProvider> Disks => new[] { ParentDisk };

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            if (offsetInDiskInBytes >= SizeInBytes)
            {
                return 0;
            }
            var length = (uint)Math.Min(lengthBytes, SizeInBytes - offsetInDiskInBytes);
            return PartitionContentProvider.Read(arr, startOffsetInArr, StartBytes + offsetInDiskInBytes, length);
        }

        public override string ToString()
        {
            return $"start={StartBytes} size={SizeInBytes} id={VolumeIdentifier}";
        }
    }
}
