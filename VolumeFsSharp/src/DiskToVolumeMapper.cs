/*
 * Turns a set of disk content providers into one flat list of volumes. Each disk is split into
 * partitions by the provider that PartitionsProviderFactory builds for it, and partitions whose
 * preliminary type is LinuxPartition are dropped. The remaining partitions come first, in disk
 * order. After every disk is handled, the whole disk set goes to PhysicalDiskToLogicalVolume at
 * once, and the logical volumes it finds are appended at the end.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.Log;

namespace VolumeFsSharp
{
    public class DiskToVolumeMapper : IDiskToVolumeMapper
    {
        /// <summary>
        /// The input sequence is walked several times: the counts logged here and in
        /// GetLogicalDiskVolume, this loop, and the copy made by the logical pass. A lazily built
        /// sequence is therefore rebuilt each time.
        /// </summary>
        public List<IVolume> GetDisksVolumes(IEnumerable<IDiskContentProvider> listOfDiskStream)
        {
            ((LoggerObsolete)s_logger).Info("GetDisksVolumes:disk count : {0}", new object[] { listOfDiskStream.Count() }, "GetDisksVolumes");

            var disksVolumes = new List<IVolume>();

            foreach (var contentProvider in listOfDiskStream)
            {
                var diskPartitions = GetPhysicalDiskPartition(contentProvider);

                ((LoggerObsolete)s_logger).Info("GetDisksVolumes:All partitions count: {0}", new object[] { diskPartitions.Count }, "GetDisksVolumes");

                // The filter uses GetPreliminaryType, which is known before any file system
                // probing. A disk with no remaining partitions adds nothing.
                var physicalDiskPartitions = diskPartitions.Where( pp => pp.GetPreliminaryType() != FsType.LinuxPartition).ToList();

                if (physicalDiskPartitions.Any())
                {
                    disksVolumes.AddRange(physicalDiskPartitions);
                }
            }
            // Runs once with all disks together rather than once per disk, so the logical volume
            // manager sees the whole disk set in a single scan.
            var logicalDiskVolumes = GetLogicalDiskVolume(listOfDiskStream);
            disksVolumes.AddRange(logicalDiskVolumes);

            return disksVolumes;
        }

        /// <summary>
        /// return all physical disk Volumes
        /// </summary>
        /// <param name="contentProvider"></param>
        /// <returns></returns>
        private static List<DiskPartition> GetPhysicalDiskPartition(IDiskContentProvider contentProvider)
        {
            // A new factory is made for each disk, and its Create picks the partition provider for
            // this disk's content.
            IPartitionsProviderFactory factory = new PartitionsProviderFactory();
            var partitionProvider = factory.Create(contentProvider);
            return partitionProvider.GetPartitions();
        }

        private List<IVolume> GetLogicalDiskVolume(IEnumerable<IDiskContentProvider> listOfDiskStream)
        {
            IPhysicalDiskToLogicalVolume physicalDiskToLogicalVolume = new PhysicalDiskToLogicalVolume();
            ((LoggerObsolete)s_logger).Info("GetDisksVolumes:All disks count: {0}", new object[] { listOfDiskStream.Count() }, nameof(GetLogicalDiskVolume));
            return physicalDiskToLogicalVolume.GetLogicalVolumes(listOfDiskStream);
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
