/*
 * Reads a table of 32-bit block numbers, either from a disk block or from a byte array such as the
 * inode's direct slots. It makes one single-block locator per entry, each starting one block after
 * the previous one.
 */
using CommonFsSharp;

namespace ExtSharp.BlockAdressing
{
    internal sealed class IndirectLogicalDataBlockLocator : IndirectDataBlockLocatorAbstract
    {

        public IndirectLogicalDataBlockLocator(ExtInode extInode, ulong startOffsetBlocks, ulong blockOffsetInDiskInBlocks)
            : base(4)
        {
            Init(extInode, startOffsetBlocks, blockOffsetInDiskInBlocks, (curOffset, pa) =>
                new DirectLogicalDataBlockLocator(extInode, curOffset, pa.ToUInt32()));
        }


        public IndirectLogicalDataBlockLocator(ExtInode extInode, ulong startOffsetBlocks, byte[] arr)
            : base(4)
        {
            Init(extInode, startOffsetBlocks, new PartialArray(arr), (curOffset, pa) =>
                new DirectLogicalDataBlockLocator(extInode, curOffset, pa.ToUInt32()));
        }
    }
}
