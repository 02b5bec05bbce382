/*
 * Resolves a doubly indirect block: each 4-byte entry of the block read from disk points to an
 * indirect block, whose locator starts where the previous one ended.
 */
using CommonFsSharp;


namespace ExtSharp.BlockAdressing
{
    internal sealed class DoubleLogicalDataBlockLocator : IndirectDataBlockLocatorAbstract
    {
        public DoubleLogicalDataBlockLocator(ExtInode extInode, ulong startOffsetBlocks, ulong blockOffsetInDiskInBlocks)
            : base(4)
        {
            Init(extInode, startOffsetBlocks, blockOffsetInDiskInBlocks, (curOffset, pa) =>
                new IndirectLogicalDataBlockLocator(extInode, curOffset, pa.ToUInt32()));
        }
    }
}
