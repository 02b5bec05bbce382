/*
 * Resolves a triply indirect block: each 4-byte entry points to a doubly indirect block, and the
 * nested locators cover consecutive logical ranges starting at the given offset.
 */
using CommonFsSharp;


namespace ExtSharp.BlockAdressing
{
    internal sealed class TrippleLogicalDataBlockLocator : IndirectDataBlockLocatorAbstract
    {
        public TrippleLogicalDataBlockLocator(ExtInode extInode, ulong startOffsetBlocks, ulong blockOffsetInDiskInBlocks)
            : base(4)
        {
            Init(extInode, startOffsetBlocks, blockOffsetInDiskInBlocks, (curOffset, pa) =>
                new DoubleLogicalDataBlockLocator(extInode, curOffset, pa.ToUInt32()));
        }
    }
}
