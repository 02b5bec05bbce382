/*
 * Builds the data stream for an extents-format inode, whose extent list is read straight from the
 * inode and wrapped in an extent stream using the inode's length and the filesystem block size.
 */
using System.Diagnostics;
using System.Collections.Generic;
using CommonFsSharp.Streams;

using XfsSharp.Inode;
using XfsSharp.Inode.Extents;

namespace XfsSharp.Streams
{
    internal class ExtentBlockStreamCreator : BaseXfsInodeStreamCreator
    {
        public ExtentBlockStreamCreator(XfsInode inode) : base(inode)
        {
            Debug.Assert(m_inode.Format == InodeFormat.Extents);
        }

        public override FsStream GetStream()
        {
            List<Extent> extents = m_inode.GetExtents();
            return new XfsExtentStream(extents, m_inode.Length, m_inode.Partition.SuperBlock.BlockSize);
        }
    }
}
