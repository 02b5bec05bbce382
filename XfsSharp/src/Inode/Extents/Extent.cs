using CommonFsSharp.Util;

namespace XfsSharp.Inode.Extents
{
    /// <summary>
    /// A 16-byte big-endian extent record: the flag (1 bit), the offset in the file (54 bits), the
    /// file system block it starts at (52 bits) and its block count (21 bits).
    /// </summary>
    internal class Extent
    {
        public Xfs Partition { get; }
        public ExtentFlag Flag { get; }
        public ulong StartBlockOffset { get; }
        public ulong StartBlock { get; }
        public ulong BlockCount { get; }

        public ulong StartByteOffset => StartBlockOffset * Partition.SuperBlock.BlockSize;
        public ulong StartByteAddress => Partition.ConvertBlockNumberToAbsoluteByteOffset(StartBlock);
        public ulong Length => BlockCount * Partition.SuperBlock.BlockSize;

        public Extent(Xfs partition, byte[] buffer, int offset)
        {
            Partition = partition;
            ulong high = BigEndian.ToUInt64(buffer, offset);
            ulong low = BigEndian.ToUInt64(buffer, offset + 8);
            Flag = (ExtentFlag)(high >> 63);
            StartBlockOffset = (high & 0x7FFFFFFFFFFFFFFFUL) >> 9;
            StartBlock = ((high & 0x1FFUL) << 43) | (low >> 21);
            BlockCount = low & 0x1FFFFFUL;
        }

        public override string ToString()
        {
            return $"[{StartBlockOffset}, {StartBlock}, {BlockCount}, {Flag}]";
        }
    }
}
