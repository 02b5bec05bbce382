// Stands in for DiscUtils.Vhdx's Disk (the VHDX reader of the DiscUtils library), which no served
// DiscUtils line has. It reads a dynamic or fixed VHDX read-only: the region table, the metadata
// items for block size, sector size and disk size, and the block allocation table. Differencing
// disks and a pending log are not handled.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DiscUtils.Streams;

namespace DiscUtils.Vhdx
{
    public class Disk : VirtualDisk
    {
        private const long c_regionTableOffset = 192 * 1024;
        private const int c_blockFullyPresent = 6;
        private const int c_blockPartiallyPresent = 7;
        private static readonly Guid s_batRegion = new Guid("2DC27766-F623-4200-9D64-115E9BFD4A08");
        private static readonly Guid s_metadataRegion = new Guid("8B7CA206-4790-4B9A-B8FE-575F050F886E");
        private static readonly Guid s_fileParameters = new Guid("CAA16737-FA36-4D43-B3B6-33F0AA44E76B");
        private static readonly Guid s_virtualDiskSize = new Guid("2FA54224-CD1B-4876-B211-5DBED83BF4B8");
        private static readonly Guid s_logicalSectorSize = new Guid("8141BF1D-A96F-4709-BA47-F233A8FAAB5F");

        private readonly FileStream m_file;
        private readonly SparseStream m_content;

        public Disk(string path, FileAccess access)
        {
            m_file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                if (Encoding.ASCII.GetString(Read(0, 8)) != "vhdxfile")
                {
                    throw new IOException($"{path} is not a VHDX file: bad file identifier");
                }
                var regions = ReadTable(c_regionTableOffset, "regi", 8, 16, (entry, _) => BitConverter.ToInt64(entry, 16));
                if (!regions.TryGetValue(s_batRegion, out long batOffset) || !regions.TryGetValue(s_metadataRegion, out long metadataOffset))
                {
                    throw new IOException($"{path}: VHDX region table lacks the BAT or the metadata region");
                }
                var items = ReadTable(metadataOffset, "metadata", 10, 32, (entry, tableOffset) => tableOffset + BitConverter.ToUInt32(entry, 16));
                var parameters = Read(items[s_fileParameters], 8);
                if ((BitConverter.ToUInt32(parameters, 4) & 2) != 0)
                {
                    throw new NotSupportedException($"{path} is a differencing VHDX; parent disks are not read");
                }
                long blockSize = BitConverter.ToUInt32(parameters, 0);
                Capacity = BitConverter.ToInt64(Read(items[s_virtualDiskSize], 8), 0);
                long chunkRatio = (1L << 23) * BitConverter.ToUInt32(Read(items[s_logicalSectorSize], 4), 0) / blockSize;
                long blocks = (Capacity + blockSize - 1) / blockSize;
                var bat = Read(batOffset, (int)(8 * (blocks + blocks / chunkRatio)));
                var extents = new List<BuilderExtent>();
                for (long block = 0; block < blocks; block++)
                {
                    ulong entry = BitConverter.ToUInt64(bat, (int)(8 * (block + block / chunkRatio)));
                    if ((entry & 7) == c_blockFullyPresent || (entry & 7) == c_blockPartiallyPresent)
                    {
                        long length = Math.Min(blockSize, Capacity - block * blockSize);
                        extents.Add(new BuilderStreamExtent(block * blockSize, new SubStream(m_file, (long)(entry >> 20) << 20, length)));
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

        private Dictionary<Guid, long> ReadTable(long offset, string signature, int countOffset, int headerSize, Func<byte[], long, long> entryOffset)
        {
            var header = Read(offset, headerSize);
            if (Encoding.ASCII.GetString(header, 0, signature.Length) != signature)
            {
                throw new IOException($"VHDX {signature} table at {offset} has a bad signature");
            }
            int count = BitConverter.ToUInt16(header, countOffset);
            var table = new Dictionary<Guid, long>();
            for (int i = 0; i < count; i++)
            {
                var entry = Read(offset + headerSize + 32 * i, 32);
                var id = new Guid(entry.AsSpan(0, 16).ToArray());
                table[id] = entryOffset(entry, offset);
            }
            return table;
        }

        private byte[] Read(long offset, int length)
        {
            var buffer = new byte[length];
            m_file.Position = offset;
            if (StreamUtilities.ReadMaximum(m_file, buffer, 0, length) != length)
            {
                throw new EndOfStreamException($"VHDX file ends before {offset + length}");
            }
            return buffer;
        }
    }
}
