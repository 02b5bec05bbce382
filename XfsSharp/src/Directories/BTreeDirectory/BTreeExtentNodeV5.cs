namespace XfsSharp.Directories.BTreeDirectory
{
    internal class BTreeExtentNodeV5 : BTreeExtentNode
    {
        public BTreeExtentNodeV5(Xfs partition, byte[] block) : base(partition, block, true)
        {
        }
    }
}
