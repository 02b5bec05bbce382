using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Unix;
using System;
using Ixdavan.Infra.Log;
using ExtSharp.BlockAdressing;

namespace ExtSharp
{
    /// <summary>
    /// Parses one on-disk inode record. Content reads go through the base segmented reader, which
    /// asks this class to map file blocks to disk blocks.
    /// </summary>
    internal class ExtInode : SegmentedContentReader
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Fixed in UTC so decoded times are UTC values regardless of the host time zone.
        /// </summary>
        private static readonly DateTime UnixEpoch = new(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private INodeFlags m_flags;
        private UnixFileType m_entryFileType;
        private INodeTimestamps m_timestamps;
        private Lazy<IDataBlockLocator> m_dataBlockLocator;
        /// <summary>
        /// Holds the 60 bytes from offset 0x28 until the block locator is built, then becomes null
        /// unless the node holds inline data.
        /// </summary>
        private byte[] m_dataArr;
        private ulong m_inodeIndex;

        const int ATIME_OFFSET = 0x08;
        const int CTIME_OFFSET = 0x0C;
        const int MTIME_OFFSET = 0x10;
        
        /// <summary>
        /// Offset of the creation time, stored in the extended part of the INode.
        /// </summary>
        const int CRTIME_OFFSET = 0x90;

        /// <summary>
        /// Each extra field packs two epoch bits and the nanoseconds for the matching base
        /// timestamp.
        /// </summary>
        const int ATIME_EXTRA_OFFSET = 0x8C;
        const int CTIME_EXTRA_OFFSET = 0x84;
        const int MTIME_EXTRA_OFFSET = 0x88;
        const int CRTIME_EXTRA_OFFSET = 0x94;

        /// <summary>
        /// Holds the extra-size field. It is also the length of the base 128-byte record, the
        /// minimum accepted.
        /// </summary>
        const int NODE_EXTRA_SIZE_OFFSET = 0x80;
        const int BLOCKS_LOW_OFFSET = 0x1C;
        const int BLOCKS_HIGH_OFFSET = 0x74;

        public INodeTimestamps Timestamps => m_timestamps;
        public INodeFlags Flags => m_flags;
        /// <summary>
        /// Zero-size nodes are never sparse. Example: 10000 bytes with 4096-byte blocks needs 3
        /// blocks; if only 2 are mapped, the node is sparse. Reading this builds the block locator.
        /// </summary>
        public bool IsSparse => SizeBytes == 0 ? false : BlocksCount > DataBlockLocator.TotalBlocks;
        public ulong SizeBytes { get; }
        private IDataBlockLocator DataBlockLocator => m_dataBlockLocator.Value;
        public Ext Partition { get; }
        public ulong BlocksCount { get; }
        public bool IsDirectory => ((int)m_entryFileType & 0xF000) == (int)UnixFileType.S_IFDIR;
        public bool IsFile => ((int)m_entryFileType & 0xF000) == (int)UnixFileType.S_IFREG;
        public bool IsLink => ((int)m_entryFileType & 0xF000) == (int)UnixFileType.S_IFLNK;

        public ExtInode(ulong iNodeIdx, Ext partition, byte[] arr)
        {
            // Every field read below lies within the first 128 bytes.
            if (arr.Length < NODE_EXTRA_SIZE_OFFSET)
                throw new ArgumentException($"superBlock.Length = {arr.Length} < {NODE_EXTRA_SIZE_OFFSET}");

            Partition = partition;
            m_flags = (INodeFlags)BitConverter.ToUInt32(arr, 0x20);
            m_entryFileType = (UnixFileType)BitConverter.ToUInt16(arr, 0x0);
            m_inodeIndex = iNodeIdx;

            SizeBytes = BitConverter.ToUInt32(arr, 0x04); //Size in the lower 32 bits

            // The high 32 bits of the size at 0x6C are added only for regular files; they lie
            // within the base 128-byte record.
            if (IsFile)
            {
                SizeBytes += ((ulong)BitConverter.ToUInt32(arr, 0x6C)) << 32;
            }

            // Rounded up from the byte size. Example: 10000 bytes / 4096 = 2 remainder 1808, so 3
            // blocks. Size 0 gives 0 blocks.
            BlocksCount = SizeBytes / partition.SuperBlock.BlockSizeBytes;
            if (SizeBytes % partition.SuperBlock.BlockSizeBytes != 0)
            {
                BlocksCount++;
            }

            // Must run after Partition and m_flags are set, because ReadTimestamps reads both.
            m_timestamps = ReadTimestamps(arr);

            //To save memory, clear out this buffer after the block locator has been created
            m_dataArr = new byte[0x3C];//0x28 - 0x64  Inode Block/Extent Data (60 bytes)
            Array.Copy(arr, 0x28, m_dataArr, 0, m_dataArr.Length);

            base.Init(partition.SuperBlock.BlockSizeBytes, SizeBytes, partition.DiskContentProvider);

            s_logger.Trace($"{nameof(iNodeIdx)}={iNodeIdx} {nameof(m_flags)}={m_flags} m_modes={m_entryFileType} {nameof(SizeBytes)}={SizeBytes}");

            //Lazy evaluation, because we don't need the block locator for all INodes in the FS
            //especially if we're processing lots of files that could have massive extent trees
            m_dataBlockLocator = new Lazy<IDataBlockLocator>(CreateDataBlockLocator);
        }

        /// <summary>
        /// Compares the on-disk block count with the size-derived BlocksCount. It returns without
        /// checking unless the mode equals S_IFREG exactly.
        /// </summary>
        private void ValidateBlockCount(Ext partition, byte[] arr)
        {
            if (m_entryFileType != UnixFileType.S_IFREG)
            {
                return;
            }

            ulong blocksCount;
            ulong lowBlocksCount = BitConverter.ToUInt32(arr, BLOCKS_LOW_OFFSET);
            if (partition.SuperBlock.RoCompatFeatures.HasFlag(RoCompatFeatures.RO_COMPAT_HUGE_FILE))
            {
                //  Code from https://elixir.bootlin.com/linux/latest/source/fs/ext4/inode.c#L4984
                ulong upperBlocksCount = BitConverter.ToUInt16(arr, BLOCKS_HIGH_OFFSET);
                if (m_flags.HasFlag(INodeFlags.INODE_HUGE_FILE))
                {
                    //  The count is in file system blocks, with its high bits stored separately.
                    blocksCount = lowBlocksCount + (upperBlocksCount << 32);
                }
                else
                {
                    //  The count is in 512-byte units, so convert it to file system blocks,
                    //  rounding up.
                    ulong a = (upperBlocksCount << 32) + lowBlocksCount;
                    // This is the number of 512-byte units per block. Example: a 4096-byte block
                    // gives 8, so a=17 units becomes 2 remainder 1, which is 3 blocks.
                    uint subunitSizeBytes = Partition.SuperBlock.BlockSizeBytes / 512;

                    blocksCount = a / subunitSizeBytes;
                    if (a % subunitSizeBytes != 0)
                    {
                        blocksCount++;
                    }
                }
            }
            else
            {
                //  When the huge file feature is not enabled, only the 
                //  lower 32-bits of blocks found at offset 0x1c are used.
                blocksCount = lowBlocksCount;
            }

            // Any difference throws a plain Exception.
            if (blocksCount != BlocksCount)
            {
                throw new Exception("Block count mismatch");
            }
        }

        /// <returns>File date information for this INode, or null if there is none</returns>
        private INodeTimestamps ReadTimestamps(byte[] arr)
        {
            // Callers must handle a null Timestamps for these nodes.
            if (m_flags.HasFlag(INodeFlags.INODE_EA_INODE))
                return null;
            
            var ret = new INodeTimestamps();

            // An extra size of 20 bytes reaches 0x80+0x14=0x94, which covers the creation time at
            // 0x90.
            if ((Partition.SuperBlock.InodeSize > NODE_EXTRA_SIZE_OFFSET) //Extended version of an INode
                && BitConverter.ToUInt16(arr, NODE_EXTRA_SIZE_OFFSET) //Enough space for an extended timestamp?
                >= 20)
            {
                ret.LastInodeChangeTimeUtc = ReadExtendedTimestamp(arr, CTIME_OFFSET, CTIME_EXTRA_OFFSET);
                ret.LastModificationTimeUtc = ReadExtendedTimestamp(arr, MTIME_OFFSET, MTIME_EXTRA_OFFSET);
                ret.CreationTimeUtc = ReadExtendedTimestamp(arr, CRTIME_OFFSET, CRTIME_EXTRA_OFFSET);

                if (!m_flags.HasFlag(INodeFlags.INODE_NOATIME))
                    ret.LastAccessTimeUtc = ReadExtendedTimestamp(arr, ATIME_OFFSET, ATIME_EXTRA_OFFSET);
            }
            else
            {
                // Base-record inodes carry no creation time, so CreationTimeUtc is left unset.
                ret.LastInodeChangeTimeUtc = ReadTimestamp(arr, CTIME_OFFSET);
                ret.LastModificationTimeUtc = ReadTimestamp(arr, MTIME_OFFSET);

                if (!m_flags.HasFlag(INodeFlags.INODE_NOATIME))
                    ret.LastAccessTimeUtc = ReadTimestamp(arr, ATIME_OFFSET);
            }

            return ret;
        }

        /// <summary>
        /// Reads an "Extended Timestamp" – 64-bit timestamp with epoch bits and nanoseconds.
        /// 0..31 bit  – time in seconds since Unix epoch (64-bit support)
        /// 32..33 bit – epoch bits
        /// 34..63 bit – nanoseconds
        /// 
        /// Ref: https://docs.kernel.org/filesystems/ext4/inodes.html#inode-timestamps
        /// </summary>
        private DateTime? ReadExtendedTimestamp(byte[] arr, int offset, int extraBitsOffest)
        {
            try
            {
                ulong seconds = BitConverter.ToUInt32(arr, offset); //The lower 32 bits of the timestamp in seconds since Unix epoch
                ulong extraBits = BitConverter.ToUInt32(arr, extraBitsOffest); //The upper 30 bits are nanoseconds and the lower 2 bits are the upper 2 bits of the timestamp

                // Example: low bits 0b01 add 2^32 seconds. Nanoseconds take the remaining 30 bits,
                // up to 2^30-1.
                ulong upperBits = extraBits & 0b11;
                seconds |= upperBits << 32;

                ulong nsec = extraBits >> 2;
                // One tick is 100 ns and the division truncates: 123456789 ns becomes 1234567
                // ticks.
                ulong nsecTicks = nsec / 100; //DateTime ticks are the smallest ns we can store

                var t = UnixEpoch.AddSeconds(seconds);
                return t.AddTicks((long)nsecTicks);
            }
            catch (ArgumentOutOfRangeException)
            {
                s_logger.Debug($"Invalid timestamp found at inode {m_inodeIndex}. Offset: 0x{offset:X} Extra bits offset: 0x{extraBitsOffest:X}");
                return null;
            }
        }

        private DateTime? ReadTimestamp(byte[] arr, int offset)
        {
            try
            {
                ulong seconds = BitConverter.ToUInt32(arr, offset); //The timestamp in seconds since Unix epoch
                // Seconds are read unsigned, so no value falls before the epoch.
                return UnixEpoch.AddSeconds(seconds);
            }
            catch (ArgumentOutOfRangeException)
            {
                s_logger.Debug($"Invalid timestamp found at inode {m_inodeIndex}. Offset: 0x{offset:X}");
                return null;
            }
        }

        protected override void ReadVirtualBlock(byte[] arr, int offsetInArr, ulong virtualBlock, int offsetBytesInBlock, uint lengthToRead)
        {
            if (virtualBlock >= BlocksCount)
            {
                throw new IndexOutOfRangeException($"Attempted to read block #{virtualBlock} of INode #{m_inodeIndex}, but the INode has only {BlocksCount} blocks");
            }

            // Unmapped blocks are holes. Only the requested range in arr is zero-filled and the
            // disk is not read.
            if (DataBlockLocator.IsMappedToPhysicalBlock(virtualBlock))
            {
                base.ReadVirtualBlock(arr, offsetInArr, virtualBlock, offsetBytesInBlock, lengthToRead);
            }
            else
            {
                Array.Clear(arr, offsetInArr, (int)lengthToRead);
            }
        }

        /// <summary>
        /// Given the block number to read in context of this file, return the block number in disk that can be read from
        /// </summary>
        public ulong MapFileBlockToDiskBlock(ulong block)
        {
            return DataBlockLocator.GetBlockOffset(block);
        }

        protected override uint SatisfyRequestUnsegmented(byte[] arr, int offsetInArr, ulong offsetBytes, uint lengthBytes)
        {
            // Inline content is served from the 60 bytes copied at 0x28. offsetBytes+lengthBytes
            // must fall within them.
            if (m_flags.HasFlag(INodeFlags.INLINE_DATA_FL))
            {
                if (SizeBytes > (ulong)m_dataArr.Length)
                    throw new NotSupportedException("Not implemented reading inline data which is beyond the node's data");

                Array.Copy(m_dataArr, (long)offsetBytes, arr, offsetInArr, lengthBytes);
                return lengthBytes;
            }
            
            // Zero means no bytes were served from inline data.
            return 0;
        }

        protected override ulong MapToPhysicalSegemnt(ulong virtSegment)
        {
            return MapFileBlockToDiskBlock(virtSegment);
        }

        /// <summary>
        /// Lazy runs this at most once. The extents flag decides whether the same 60 bytes are
        /// parsed as an extent tree or a block map.
        /// </summary>
        private IDataBlockLocator CreateDataBlockLocator()
        {
            IDataBlockLocator ret;
            if (m_flags.HasFlag(INodeFlags.INODE_EXTENTS))
            {
                ret = new ExtentDataBlockLocator(this, m_dataArr);
            }
            else
            {
                ret = new LogicalDataBlockLocator(this, m_dataArr);
            }

            // Only this node's reference to the buffer is dropped, and only when no inline data
            // is served from it.
            if (!m_flags.HasFlag(INodeFlags.INLINE_DATA_FL))
                m_dataArr = null; //Let the GC clear this, as we don't need it anymore
            return ret;
        }

        public ExtDirectory AsDirectory()
        {
            if (!IsDirectory)
                throw new InvalidOperationException("not a directory");

            return new ExtDirectory(this);
        }

        /// <summary>
        /// Create a file stream for this node if it is a file type, otherwise exception
        /// </summary>
        public ContentProviderBasedFileStream AsFileStream() 
        {
            if (!IsFile)
                throw new InvalidOperationException("not a file");

            long offset;
            // SizeBytes is checked first, so zero-size files never build the locator. -1 marks a
            // stream with no starting disk offset.
            if (SizeBytes == 0 || DataBlockLocator.IsEmpty)
            {
                offset = -1;
            }
            else {
                // Converts the start block to a byte offset. Example: block 100 with 4096-byte
                // blocks is 409600.
                offset = (long)DataBlockLocator.StartOffsetBlocks * Partition.SuperBlock.BlockSizeBytes;
            }
            
            return new ContentProviderBasedFileStream(this, (long)SizeBytes, offset);
        }
    }
}
