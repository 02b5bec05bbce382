/*
 * Reads an XFS volume: the superblock is parsed first, the filesystem is refused unless the XFS
 * support tweak is on, and only then are allocation groups built. Block and inode numbers become
 * absolute byte offsets through the superblock geometry, and ReadBlock, ReadDirectoryBlock and
 * GetInode read the volume at those offsets. GetRootDir and enumeration both start from the
 * superblock's root inode.
 */
using System.Collections.Generic;
using System.Diagnostics;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using ExtSharp;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;
using Ixdavan.Vba.Infra;
using XfsSharp.AllocationGroups;
using XfsSharp.Inode;
using XfsSharp.Metadata.Records;
using DataStructures = Ixdavan.Infra.DataStructures;
using Volume = CommonFsSharp.Volume;

namespace XfsSharp
{
    internal class Xfs : IFileSystem
    {
        internal readonly SuperBlock SuperBlock;
        internal AllocationGroups.AllocationGroups AllocationGroups { get; }
        public FileSystemInfo FileSystemInfo { get; }
        public IReadOnlyCollection<IContentProvider> Disks => DiskContent.Disks;
        public readonly IVolume DiskContent;
        public string Id { get; }
        public Volume.VolumeId VolumeIdentifier => DiskContent.VolumeIdentifier;

        private readonly DataStructures.Size m_size;

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public Xfs(IVolume diskPartition, DataStructures.Size size, string id)
        {
            DiskContent = diskPartition;
            // Super block
            byte[] sbBuff = DiskContent.ReadFully(0, 4096);
            // Parsed from the first 4096 bytes of the volume; every later offset conversion takes
            // its geometry from it.
            SuperBlock = new SuperBlock(sbBuff);
            // File system info
            FileSystemInfo = new FileSystemInfo(SuperBlock.FilesystemName, FsType.XFS, string.Empty,
                size, Tweaks.Get<FsSharpTweaksRepository>().FsSharpXfsSupport, 0
            );
            // Supported comes from the tweak passed into FileSystemInfo; when it is off the
            // constructor throws before AllocationGroups is built.
            if (!FileSystemInfo.Supported)
            {
                s_logger.Info("XFS is not supported");
                throw new UnsupportedFeatureException("FsSharpXfsSupport tweak not enabled");
            }

            m_size = size;
            Id = id;
            AllocationGroups = new AllocationGroups.AllocationGroups(this);
        }

        /// <summary>
        /// A superblock is accepted here only when IsLogV2 is set.
        /// </summary>
        public static bool IsXfsConfigurationSupported(SuperBlock sb)
        {
            return sb.IsLogV2;
        }

        public ulong ConvertBlockNumberToAbsoluteByteOffset(ulong blockNumber)
        {
            return ConvertBlockNumberToAbsoluteBlockOffset(blockNumber) * SuperBlock.BlockSize;
        }

        /// <summary>
        /// Block numbers hold the allocation group index above the low AgBlocksLog2 bits and the
        /// in-group block below them. Example: AgBlocksLog2 16, AgBlocks 50000, block
        /// (2&lt;&lt;16)|100 gives 2*50000+100 = 100100.
        /// </summary>
        public ulong ConvertBlockNumberToAbsoluteBlockOffset(ulong blockNumber)
        {
            byte allocationGroupBlocksBits = SuperBlock.AgBlocksLog2;
            ulong allocationGroupIndex = blockNumber >> allocationGroupBlocksBits;
            ulong allocationGroupBlocksMask = (1UL << allocationGroupBlocksBits) - 1UL;
            ulong innerBlockNumber = blockNumber & allocationGroupBlocksMask;
            return allocationGroupIndex * SuperBlock.AgBlocks + innerBlockNumber;
        }

        /// <summary>
        /// Inode numbers hold the group above AgBlocksLog2+InodesPerBlockLog2 bits, then block,
        /// then slot. Example: log2 values 16 and 3, AgBlocks 50000, BlockSize 4096, InodeSize 512,
        /// inode (1&lt;&lt;19)|21 gives group 1, block 2, slot 5, offset 50002*4096+2560 =
        /// 204810752.
        /// </summary>
        public ulong ConvertInodeNumberToAbsoluteByteOffset(ulong inodeNumber)
        {
            var inodesPerAgBits = SuperBlock.AgBlocksLog2 + SuperBlock.InodesPerBlockLog2;
            ulong agIdx = inodeNumber >> inodesPerAgBits;
            ulong agMask = (1UL << inodesPerAgBits) - 1UL;
            ulong innerInode = inodeNumber & agMask;
            ulong inodesPerBlock = 1UL << SuperBlock.InodesPerBlockLog2;
            ulong blockInd = innerInode / inodesPerBlock;
            ulong inodeInd = innerInode % inodesPerBlock;
            ulong offsetInBytes = (agIdx * SuperBlock.AgBlocks + blockInd) * SuperBlock.BlockSize;
            offsetInBytes += inodeInd * SuperBlock.InodeSize;

            return offsetInBytes;
        }

        internal byte[] ReadBlock(ulong blockNumber, uint size)
        {
            ulong byteOffset = ConvertBlockNumberToAbsoluteByteOffset(blockNumber);
            return DiskContent.ReadFully(byteOffset, size);
        }

        internal int Read(ulong diskOffset, byte[] arr, int offset, int count)
        {
            Debug.Assert(count > 0);

            return (int)DiskContent.Read(arr, offset, diskOffset, (uint)count);
        }

        /// <summary>
        /// Allocates exactly count bytes; only debug builds check that the volume returned all of
        /// them.
        /// </summary>
        public byte[] Read(ulong byteOffset, int count)
        {
            var buffer = new byte[count];
            int bytesRead = Read(byteOffset, buffer, 0, count);
            Debug.Assert(bytesRead == count);
            return buffer;
        }

        public byte[] Read(ulong byteOffset, uint count)
        {
            return Read(byteOffset, (int)count);
        }

        internal byte[] ReadDirectoryBlock(ulong blockNumber)
        {
            // A directory block spans 2^DirBlockLog2 filesystem blocks, e.g. 4096 << 2 = 16384
            // bytes.
            uint dirBlockSize = SuperBlock.BlockSize << SuperBlock.DirBlockLog2;
            return ReadBlock(blockNumber, dirBlockSize);
        }

        internal XfsInode GetInode(ulong inodeNumber)
        {
            ulong inodeByteOffset = ConvertInodeNumberToAbsoluteByteOffset(inodeNumber);
            // Reads one inode record of InodeSize bytes and builds a new XfsInode on every call.
            byte[] inodeBuffer = DiskContent.ReadFully(inodeByteOffset, SuperBlock.InodeSize);
            return new XfsInode(inodeNumber, this, inodeBuffer);
        }

        public IDirectory GetRootDir()
        {
            return GetRootInode().AsDirectory();
        }

        private XfsInode GetRootInode()
        {
            return GetInode(SuperBlock.RootInode);
        }

        public IEnumerator<Fallible<IFileSystemEntry>> GetEnumerator()
        {
            XfsInode rootInode = GetRootInode();
            // The root has no entry of its own, so its descriptor is built here with name "/" and
            // the root inode's timestamps, null when it has none.
            var directoryDescriptor = new DirectoryDescriptor("/")
            {
                CreationTimestampUtc = rootInode.Timestamps?.CreationTimeUtc,
                LastAccessTimestampUtc = rootInode.Timestamps?.LastAccessTimeUtc,
                LastWriteTimestampUtc = rootInode.Timestamps?.LastModificationTimeUtc,
            };
            return new FileSystemIterator(rootInode.AsDirectory(), directoryDescriptor, '/');
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
