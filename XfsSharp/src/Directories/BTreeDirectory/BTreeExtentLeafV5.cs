namespace XfsSharp.Directories.BTreeDirectory
{
    internal class BTreeExtentLeafV5 : BTreeExtentLeaf
    {
        public BTreeExtentLeafV5(Xfs partition, byte[] block) : base(partition, block, true)
        {
        }
    }
}
