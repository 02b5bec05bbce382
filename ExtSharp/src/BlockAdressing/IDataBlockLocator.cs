/*
 * Base type for every block locator. Each locator covers a half-open range of logical blocks and
 * maps a block in that range to a physical block number. Comparing a locator against a ulong lets
 * Array.BinarySearch find the child whose range holds a block.
 */
using System;

using CommonFsSharp;

namespace ExtSharp.BlockAdressing
{
    internal abstract class IDataBlockLocator : IComparable, IComparable<ulong>
    {
        public ulong StartOffsetBlocks;
        public ulong EndOffsetBlocks;

        public abstract ulong TotalBlocks
        {
            get;
        }

        public abstract ulong GetBlockOffset(ulong offsetBlocks);

        // https://ext4.wiki.kernel.org/index.php/Ext4_Disk_Layout#Mapping_logical_block_numbers_to_physical_block_numbers

        public abstract bool IsMappedToPhysicalBlock(ulong virtualBlock);

        public abstract bool IsEmpty
        {
            get;
        }


        public int CompareTo(object obj)
        {
            // The object is the boxed ulong block number that Array.BinarySearch passes in.
            var offsetBlocks = (ulong)obj;
            return CompareTo(offsetBlocks);
        }

        /// <summary>
        /// Returns 0 when the block lies inside [start, end), 1 when the range lies above it and -1
        /// when the range lies below it. For the range 4–8, block 2 gives 1 and block 8 gives -1.
        /// </summary>
        public int CompareTo(ulong offsetBlocks)
        {
            if (offsetBlocks < StartOffsetBlocks)
                return 1;

            if (offsetBlocks >= EndOffsetBlocks)
                return -1;

            return 0;
        }
    }
}
