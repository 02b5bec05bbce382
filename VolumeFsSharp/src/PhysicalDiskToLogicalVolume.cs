/*
 * Finds LVM logical volumes across a set of disks with DiscUtils' LogicalVolumeManager and wraps
 * each one as an IVolume. Every disk provider is adapted to a DiscUtils VirtualDisk through
 * VirtualDiskOverDiskPartition, and the manager scans them all together. Each returned
 * LogicalVolumeInfo becomes a LogicalVolume that keeps the original provider list. A failed scan
 * yields an empty list, while a failure to wrap any single found volume ends the call with
 * UnsupportedFeatureException.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Volume;
using DiscUtils;
using DiscUtils.Lvm;
using System;
using System.Collections.Generic;
using VolumeFsSharp.DiscUtilsLVM;
using Ixdavan.Infra.Log;

namespace VolumeFsSharp
{
    public class PhysicalDiskToLogicalVolume : IPhysicalDiskToLogicalVolume
    {
        public List<IVolume> GetLogicalVolumes(IEnumerable<IDiskContentProvider> listOfDiskStream)
        {
            // One snapshot of the input serves both the disk adaptation and the volume wrapping,
            // so both see the same providers in the same order.
            var diskContentProviders = new List<IDiskContentProvider>(listOfDiskStream);

            var virtualDisks = ConvertDiskStreamToVirtualDisk(diskContentProviders);
            
            ((LoggerObsolete)s_logger).Info("GetLogicalVolumes - create virtual Disks from disks count: {0}", new object[] { virtualDisks.Count }, nameof(GetLogicalVolumes));
         
            // Starts empty, so when the scan throws, the conversion below runs over nothing and
            // returns an empty list.
            var logicalVolumeInfos = new LogicalVolumeInfo[0];
            try
            {
                // Building the manager and scanning are both inside the try, so an exception from
                // either is only logged as a warning.
                var volumeManager = new LogicalVolumeManager(virtualDisks);
                logicalVolumeInfos = volumeManager.GetLogicalVolumes();
                ((LoggerObsolete)s_logger).Info("LogicalVolumeManager detect logical volumes: {0}", new object[] { logicalVolumeInfos.Length }, nameof(GetLogicalVolumes));
            }
            catch (Exception ex)
            { 
                ((LoggerObsolete)s_logger).Warn(ex, "Error trying to build logical fileSystemVolume list", null, nameof(GetLogicalVolumes));
            }

            return ConvertLogicalVolumeToFsVolume(logicalVolumeInfos, diskContentProviders);
        }

        private static List<VirtualDisk> ConvertDiskStreamToVirtualDisk(IReadOnlyCollection<IDiskContentProvider> listOfDiskStream) 
        {
            var virtualDisks = new List<VirtualDisk>();
            foreach (var stream in listOfDiskStream)
            {
                var virtualDisk = new VirtualDiskOverDiskPartition(stream);
                
                virtualDisks.Add(virtualDisk);
            }

            return virtualDisks;
        }

        private static List<IVolume> ConvertLogicalVolumeToFsVolume(LogicalVolumeInfo[] logicalVolumeInfos, IReadOnlyCollection<IDiskContentProvider> listOfDiskStream)
        {
            var fsVolumes = new List<IVolume>();

            foreach (var lvmInfo in logicalVolumeInfos)
            {
                try
                {
                    // The reported length is cast to ulong for the volume size. The full provider
                    // list is passed, not only the disks that hold this volume.
                    var logicalVolume = new LogicalVolume(lvmInfo, (ulong)lvmInfo.Length, listOfDiskStream);
                    fsVolumes.Add(logicalVolume);
                }
                catch(Exception ex)
                {
                    // There is no partial result: the first volume that cannot be wrapped stops
                    // the loop, and the exception leaves GetLogicalVolumes and the mapper that
                    // called it.
                    throw new UnsupportedFeatureException("unsupported fileSystemVolume entity instance", ex);
                }
            }

            return fsVolumes;
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
