using System.Collections.Generic;
using XfsSharp.Inode.Extents;

namespace XfsSharp.Directories.BTreeDirectory
{
    /// <summary>
    /// Leaf block of an extent B-tree: the node header, then 16-byte extent records.
    /// </summary>
    internal class BTreeExtentLeaf : IBTreeExtentNode
    {
        private readonly List<Extent> m_extents;

        public BTreeExtentLeaf(Xfs partition, byte[] block) : this(partition, block, false)
        {
        }

        protected BTreeExtentLeaf(Xfs partition, byte[] block, bool isV5)
        {
            ushort numberOfRecords = BTreeExtentNode.ReadHeader(partition, block, isV5);
            int offset = BTreeExtentNode.HeaderSize(isV5);
            m_extents = new List<Extent>(numberOfRecords);
            for (int i = 0; i < numberOfRecords; ++i)
            {
                m_extents.Add(new Extent(partition, block, offset + i * 16));
            }
        }

        public IList<Extent> GetExtents()
        {
            return m_extents;
        }
    }
}
