using System;
using XfsSharp.Utilities;

using XfsSharp.Metadata.Records;

namespace XfsSharp
{
    /// <summary>
    /// Converts between FS block numbers, allocation-group coordinates, 512-byte basic blocks and
    /// bytes. FS block numbers pack the group above AgBlocksLog2 bits, while disk addresses step
    /// groups by the real AgBlocks.
    /// </summary>
    internal class XfsAddresser
    {
        public const int BBlkShift = 9;
        public const int BBlkSize = (1 << BBlkShift); /* bytes in a basic block */
        public const int BBlkMask = BBlkSize - 1;

        private SuperBlock SuperBlock { get; }

        public ulong LogStartInBBlks { get; }

        public ulong LogStartInBytes { get; }

        public uint LogSizeInBBlks { get; }

        public ulong LogSizeInBytes { get; }

        public uint LogSectorSizeInBytes { get; }

        public uint LogSectorSizeInBBlks { get; }

        public uint LogOfLogSectorSizeInBBlks { get; }

        public XfsAddresser(SuperBlock sb)
        {
            SuperBlock = sb ?? throw new ArgumentNullException(nameof(sb));

            // LogStart is a packed FS block number, so it goes through group coordinates rather
            // than a plain shift.
            LogStartInBBlks = FsBlkToDiskAddr(sb.LogStart);
            LogStartInBytes = BBlksToBytes(LogStartInBBlks);
            LogSizeInBBlks = (uint)FsBlkToBBlk(sb.LogBlocks);
            LogSizeInBytes = BBlksToBytes(LogSizeInBBlks);

            LogSectorSizeInBytes = BBlkSize; /* default sector size */
            LogOfLogSectorSizeInBBlks = 0; /* default sector size */
            // The sector size is stored as a power of two, with one basic block as the default.
            // E.g. LogSectorSizeLog2 = 12 gives 4096 bytes, 8 basic blocks and a log of 3.
            if (sb.HasNonDefaultSectorSize)
            {
                LogSectorSizeInBytes <<= (sb.LogSectorSizeLog2 - BBlkShift);
                LogOfLogSectorSizeInBBlks = (uint)(sb.LogSectorSizeLog2 - BBlkShift);
            }
            LogSectorSizeInBBlks = (uint)BytesToBBlks(LogSectorSizeInBytes);
        }

        /// <summary>
        /// Convert a disk address to an FS blk address
        /// </summary>
        public ulong DiskAddrToFsBlk(ulong d)
        {
            return AllocGrpBlkToFsBlk(DiskAddrToAllocGrpNum(d), DiskAddrToAllocGrpBlkNum(d));
        }

        /// <summary>
        /// Convert an FS blk address to a disk address
        /// </summary>
        public ulong FsBlkToDiskAddr(ulong fsbno)
        {
            return AllocGrpBlkToDiskAddr(FsBlkToAllocGrpNum(fsbno), FsBlkToAllocGrpBlkNum(fsbno));
        }

        /// <summary>
        /// Convert an allocation group number and allocation grounp block nimber to an FS blk address
        /// </summary>
        public ulong AllocGrpBlkToFsBlk(uint agno, uint agbno)
        {
            // E.g. AgBlocksLog2 = 16, agno 2 and agbno 5 give 0x20005. agbno must fit in
            // AgBlocksLog2 bits.
            return ((ulong)agno << SuperBlock.AgBlocksLog2) | agbno;
        }

        /// <summary>
        /// Convert an FS blk to an allocation group number 
        /// </summary>
        public uint FsBlkToAllocGrpNum(ulong fsbno)
        {
            return (uint)(fsbno >> SuperBlock.AgBlocksLog2);
        }

        /// <summary>
        /// Convert an FS blk to an allocation group block number
        /// </summary>
        public uint FsBlkToAllocGrpBlkNum(ulong fsbno)
        {
            return (uint)(fsbno & XfsBits.Mask32Lo(SuperBlock.AgBlocksLog2));
        }

        /// <summary>
        /// Convert an allocation group number and allocation grounp block nimber to a disk address
        /// </summary>
        public ulong AllocGrpBlkToDiskAddr(uint agno, uint agbno)
        {
            // Groups lie back to back at AgBlocks each, which can be below 2^AgBlocksLog2. E.g.
            // with AgBlocks 1000 and 4096-byte blocks, agno 2, agbno 5 is block 2005, which is
            // basic block 16040.
            return FsBlkToBBlk((ulong)agno * SuperBlock.AgBlocks + agbno);
        }

        /// <summary>
        /// Convert an allocation group number and a basic block offset inside it to a disk address
        /// </summary>
        public ulong AllocGrpToDiskAddr(uint agno, ulong d)
        {
            return AllocGrpBlkToDiskAddr(agno, 0) + d;
        }

        /// <summary>
        /// Convert a disk address to an allocation group number 
        /// </summary>
        public uint DiskAddrToAllocGrpNum(ulong d)
        {
            // The disk address is rounded down to a whole FS block before it is split into group
            // and block.
            return (uint)(BBlkToFsBlkTrunc(d) / SuperBlock.AgBlocks);
        }

        /// <summary>
        /// Convert a disk address to an allocation group block number
        /// </summary>
        public uint DiskAddrToAllocGrpBlkNum(ulong d)
        {
            return (uint)(BBlkToFsBlkTrunc(d) % SuperBlock.AgBlocks);
        }

        /// <summary>
        /// Convert an FS blk to a basic block address
        /// </summary>
        public ulong FsBlkToBBlk(ulong fsbno)
        {
            // Needs BlockSizeLog2 >= 9. E.g. 4096-byte blocks shift by 3, so block 10 is basic
            // block 80.
            return fsbno << (SuperBlock.BlockSizeLog2 - BBlkShift);
        }

        /// <summary>
        /// Convert a basic block length to an FS block count
        /// </summary>
        public ulong BBlkToFsBlk(ulong bb)
        {
            // Rounds up: with 4096-byte blocks, 9 basic blocks need 2 FS blocks.
            return (bb + (FsBlkToBBlk(1) - 1)) >> (SuperBlock.BlockSizeLog2 - BBlkShift);
        }

        /// <summary>
        /// Convert a basic block length to an FS block count
        /// </summary>
        public ulong BBlkToFsBlkTrunc(ulong bb)
        {
            return bb >> (SuperBlock.BlockSizeLog2 - BBlkShift);
        }

        /// <summary>
        /// Convert an FS blk to a byte address
        /// </summary>
        public ulong FsBlkToBytes(ulong fsbno)
        {
            return fsbno << SuperBlock.BlockSizeLog2;
        }

        /// <summary>
        /// Convert a number of bytes into the number of blocks required to hold them.
        /// </summary>
        public ulong BytesToFsBlk(ulong b)
        {
            return (b + SuperBlock.BlockSize - 1U) >> SuperBlock.BlockSizeLog2;
        }

        /// <summary>
        /// Convert a byte position into the offset in FS block units.
        /// </summary>
        public ulong BytesToFsBlkTrunc(ulong b)
        {
            return b >> SuperBlock.BlockSizeLog2;
        }

        /// <summary>
        /// Convert a byte position into the OFFSET in an FS block.
        /// </summary>
        public ulong BytesToFsBlkOffset(ulong b)
        {
            // Needs BlockSize to be a power of two. E.g. with 4096-byte blocks, byte 5000 lies at
            // offset 904.
            return b & (SuperBlock.BlockSize - 1U);
        }

        /// <summary>
        /// Convert an number of bytes into the number of basic blocks required to hold that many bytes.
        /// </summary>
        public static ulong BytesToBBlks(ulong bytes)
        {
            return (bytes + BBlkSize - 1) >> BBlkShift;
        }

        /// <summary>
        /// Convert an number of bytes into the number of whole basic blocks that that many bytes would take.
        /// </summary>
        public static ulong BytesToBBlksTrunc(ulong bytes)
        {
            return bytes >> BBlkShift;
        }

        /// <summary>
        /// Convert a number of basic blocks to the number of bytes that they represent.
        /// </summary>
        public static ulong BBlksToBytes(ulong bbs)
        {
            return bbs << BBlkShift;
        }
    }
}
