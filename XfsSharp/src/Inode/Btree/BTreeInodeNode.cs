using XfsSharp.Metadata.Records;

namespace XfsSharp.Inode.Btree
{
    internal class BTreeInodeNode : BTreeHeader
    {
        public BTreeInodeNode(byte[] block, SuperBlock superBlock) : base(block, superBlock)
        {
        }
    }
}
