using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Volume;
using DiscUtils;
using DiscUtils.Streams;
using System.Collections.Generic;

namespace VolumeFsSharp
{
    /// <summary>
    /// A logical volume found by the volume manager, read through its content stream; its extents
    /// may lie on any of the given disks.
    /// </summary>
    public class LogicalVolume : IVolume
    {
        private readonly SparseStream m_content;
        private readonly object m_syncLock = new object();

        public LogicalVolume(LogicalVolumeInfo logicalVolumeInfo, ulong sizeInBytes, IReadOnlyCollection<IDiskContentProvider> disks)
        {
            m_content = logicalVolumeInfo.Open();
            SizeInBytes = sizeInBytes;
            Disks = disks;
            VolumeIdentifier = VolumeId.ForLogical(logicalVolumeInfo.Identity);
        }

        public ulong SizeInBytes { get; }
        public FsType PartitionTypeHint => FsType.LVMUnknown;
        public IReadOnlyCollection<IDiskContentProvider> Disks { get; }
        public VolumeId VolumeIdentifier { get; }

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            lock (m_syncLock)
            {
                m_content.Position = (long)offsetInDiskInBytes;
                return (uint)StreamUtilities.ReadMaximum(m_content, arr, startOffsetInArr, (int)lengthBytes);
            }
        }

        public override string ToString()
        {
            return $"Logical size={SizeInBytes} id={VolumeIdentifier}";
        }
    }
}
