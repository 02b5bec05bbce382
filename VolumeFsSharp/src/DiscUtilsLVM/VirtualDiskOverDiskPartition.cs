/*
 * Presents a partition's content provider as a read-only DiscUtils virtual disk, so DiscUtils
 * readers can treat the partition as a whole disk. Capacity and content are taken from the wrapped
 * provider on each access. Apart from the provider, the only state it holds is a fixed geometry.
 */
using System.Collections.Generic;
using CommonFsSharp.Interfaces;
using DiscUtils;
using DiscUtils.Streams;

namespace VolumeFsSharp.DiscUtilsLVM
{
    public class VirtualDiskOverDiskPartition : VirtualDisk
    {
        private readonly IDiskContentProvider m_diskPartition;

        public VirtualDiskOverDiskPartition(IDiskContentProvider diskPartition)
        {
            m_diskPartition = diskPartition;
            // Geometry is a fixed 1/1/1 value that does not follow the partition size; the disk's
            // length is reported through Capacity instead.
            Geometry = new Geometry(1,1,1);
        }

        public override VirtualDisk CreateDifferencingDisk(DiscFileSystem fileSystem, string path)
        {
            throw new System.NotImplementedException();
        }

        public override VirtualDisk CreateDifferencingDisk(string path, bool useAsync)
        {
            throw new System.NotImplementedException();
        }

        public override Geometry? Geometry { get; }

        public override bool CanWrite => false;

        public override VirtualDiskClass DiskClass => VirtualDiskClass.FloppyDisk;

        /// <summary>
        /// Re-read from the provider on every access.
        /// </summary>
        public override long Capacity => m_diskPartition.Size.Bytes;

        /// <summary>
        /// Builds a new stream on every access from the provider and Capacity, so callers wanting
        /// one stream position must keep the returned instance.
        /// </summary>
        public override SparseStream Content => new SparseStreamOverContentProvider(m_diskPartition, Capacity);

        public override IEnumerable<VirtualDiskLayer> Layers { get; }

        public override VirtualDiskTypeInfo DiskTypeInfo { get; }
    }
}
