// Stands in for DiscUtils.Lvm's LogicalVolumeManager (the LVM2 reader of the DiscUtils library),
// which no served DiscUtils line has. It finds LVM2 physical volumes by their label; reading their
// metadata into logical volumes is not done here yet, so a disk set that holds one is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DiscUtils.Lvm
{
    public class LogicalVolumeManager
    {
        private const int c_sectorSize = 512;
        private const int c_labelSectors = 4;

        private readonly List<VirtualDisk> m_disks;

        public LogicalVolumeManager(IEnumerable<VirtualDisk> disks)
        {
            m_disks = disks.ToList();
        }

        public LogicalVolumeInfo[] GetLogicalVolumes()
        {
            foreach (var disk in m_disks)
            {
                var candidates = new List<Stream> { disk.Content };
                if (disk.IsPartitioned)
                {
                    candidates.AddRange(disk.Partitions.Partitions.Select(partition => (Stream)partition.Open()));
                }
                if (candidates.Any(HasPhysicalVolumeLabel))
                {
                    throw new NotSupportedException("LVM2 physical volume found; reading its metadata is not supported by this stand-in");
                }
            }
            return new LogicalVolumeInfo[0];
        }

        private static bool HasPhysicalVolumeLabel(Stream stream)
        {
            var sector = new byte[c_sectorSize];
            for (int i = 0; i < c_labelSectors && (i + 1) * c_sectorSize <= stream.Length; i++)
            {
                stream.Position = i * c_sectorSize;
                if (stream.Read(sector, 0, sector.Length) == sector.Length
                    && Encoding.ASCII.GetString(sector, 0, 8) == "LABELONE"
                    && Encoding.ASCII.GetString(sector, 24, 8) == "LVM2 001")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
