using XfsSharp.Metadata.Records;

namespace XfsSharp.Inode.Btree
{
    internal class BTreeInodeLeaf : BTreeHeader
    {
        public BTreeInodeLeaf(byte[] block, SuperBlock superBlock) : base(block, superBlock)
        {
        }
    }
}
