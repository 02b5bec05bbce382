// Stands in for SCVMM's client library (Microsoft.VirtualManager.Utils), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SystemCenter.VirtualMachineManager;

namespace Microsoft.VirtualManager.Utils
{
    public static class DataUtil
    {
        public static List<VirtualDiskDriveInfo> GetVirtualDiskDrives(VirtualDiskDrive[] drives)
        {
            if (drives == null)
            {
                return new List<VirtualDiskDriveInfo>();
            }

            return drives.Select(drive => new VirtualDiskDriveInfo
            {
                ID = drive.ID,
                Name = drive.Name,
                VirtualHardDiskID = drive.VirtualHardDisk?.ID
            }).ToList();
        }

        public static List<VirtualHardDiskInfo> GetVirtualHardDiskInfo(VirtualHardDisk[] disks, Lazy<List<VirtualDiskDriveInfo>> drives)
        {
            if (disks == null)
            {
                return new List<VirtualHardDiskInfo>();
            }

            return disks.Select(disk => new VirtualHardDiskInfo
            {
                ID = disk.ID,
                Name = disk.Name,
                Location = disk.Location,
                Size = disk.Size,
                MaximumSize = disk.MaximumSize,
                VirtualDiskDriveID = drives.Value.Where(drive => drive.VirtualHardDiskID == disk.ID).Select(drive => (Guid?)drive.ID).FirstOrDefault()
            }).ToList();
        }

        public static long GetVMReservedUnusedSpace(VM vm)
        {
            return vm.VirtualHardDisks == null ? 0 : vm.VirtualHardDisks.Sum(disk => disk.MaximumSize - disk.Size);
        }

        public static OperatingSystemInfo GetOS(Microsoft.SystemCenter.VirtualMachineManager.OperatingSystem os)
        {
            return os == null ? null : new OperatingSystemInfo { ID = os.ID, Name = os.Name };
        }

        public static HostGroupsInfo GetHostGroupInfo(HostGroup hostGroup)
        {
            return hostGroup == null ? null : new HostGroupsInfo { ID = hostGroup.ID, Name = hostGroup.Name, Path = hostGroup.Path };
        }
    }
}
