// Stands in for DiscUtils.Vmdk's Disk (the VMDK reader of the DiscUtils library), which no served
// DiscUtils line has. It reads a monolithic sparse VMDK (one hosted sparse extent with its
// descriptor embedded, as VMware and qemu-img write by default) read-only through its grain
// directory and grain tables. Descriptor-only files, compressed (stream-optimized) grains and
// parent disks are not handled.
using System;
using System.Collections.Generic;
using System.IO;
using DiscUtils.Streams;

namespace DiscUtils.Vmdk
{
    public class Disk : VirtualDisk
    {
        private const uint c_magic = 0x564d444b;
        private const long c_sectorSize = 512;
        private const uint c_compressedGrains = 0x10000;

        private readonly FileStream m_file;
        private readonly SparseStream m_content;

        public Disk(string path, FileAccess access)
        {
            m_file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                var header = Read(0, 512);
                if (BitConverter.ToUInt32(header, 0) != c_magic)
                {
                    throw new IOException($"{path} is not a VMDK sparse extent: bad magic number");
                }
                if ((BitConverter.ToUInt32(header, 8) & c_compressedGrains) != 0)
                {
                    throw new NotSupportedException($"{path} has compressed grains (stream-optimized VMDK)");
                }
                Capacity = BitConverter.ToInt64(header, 12) * c_sectorSize;
                long grainSize = BitConverter.ToInt64(header, 20) * c_sectorSize;
                int tableEntries = BitConverter.ToInt32(header, 44);
                long grainDirectory = BitConverter.ToInt64(header, 56) * c_sectorSize;
                long grains = (Capacity + grainSize - 1) / grainSize;
                var directory = Read(grainDirectory, (int)(4 * ((grains + tableEntries - 1) / tableEntries)));
                var extents = new List<BuilderExtent>();
                for (int table = 0; table * tableEntries < grains; table++)
                {
                    uint tableSector = BitConverter.ToUInt32(directory, 4 * table);
                    if (tableSector == 0)
                    {
                        continue;
                    }
                    var grainTable = Read(tableSector * c_sectorSize, 4 * tableEntries);
                    for (long grain = table * tableEntries, i = 0; i < tableEntries && grain < grains; grain++, i++)
                    {
                        uint grainSector = BitConverter.ToUInt32(grainTable, (int)(4 * i));
                        if (grainSector > 1)
                        {
                            long length = Math.Min(grainSize, Capacity - grain * grainSize);
                            extents.Add(new BuilderStreamExtent(grain * grainSize, new SubStream(m_file, grainSector * c_sectorSize, length)));
                        }
                    }
                }
                m_content = new BuiltStream(Capacity, extents);
            }
            catch
            {
                m_file.Dispose();
                throw;
            }
        }

        public override long Capacity { get; }
        public override SparseStream Content => m_content;
        public override bool CanWrite => false;
        public override Geometry? Geometry => null;
        public override VirtualDiskClass DiskClass => VirtualDiskClass.HardDisk;
        public override IEnumerable<VirtualDiskLayer> Layers => throw new NotSupportedException();
        public override VirtualDiskTypeInfo DiskTypeInfo => throw new NotSupportedException();

        public override VirtualDisk CreateDifferencingDisk(DiscFileSystem fileSystem, string path)
        {
            throw new NotSupportedException();
        }

        public override VirtualDisk CreateDifferencingDisk(string path, bool useAsync)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_file.Dispose();
            }
            base.Dispose(disposing);
        }

        private byte[] Read(long offset, int length)
        {
            var buffer = new byte[length];
            m_file.Position = offset;
            if (StreamUtilities.ReadMaximum(m_file, buffer, 0, length) != length)
            {
                throw new EndOfStreamException($"VMDK file ends before {offset + length}");
            }
            return buffer;
        }
    }
}
