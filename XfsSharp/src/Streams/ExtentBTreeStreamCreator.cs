/*
 * Builds the data stream for a B-tree-format inode: all extents are gathered from the tree rooted
 * in the inode and wrapped in an extent stream sized by the inode's length and block size.
 */
using System.Diagnostics;

using CommonFsSharp.Streams;

using XfsSharp.Directories.BTreeDirectory;
using XfsSharp.Inode;

namespace XfsSharp.Streams
{
    internal class ExtentBTreeStreamCreator : BaseXfsInodeStreamCreator
    {
        public ExtentBTreeStreamCreator(XfsInode inode) : base(inode)
        {
            Debug.Assert(m_inode.Format == InodeFormat.Btree);
        }

        public override FsStream GetStream()
        {
            var extentsBtree = new BTreeExtentRoot(m_inode);
            var extents = extentsBtree.GetAllExtents();
            return new XfsExtentStream(extents, m_inode.Length, m_inode.Partition.SuperBlock.BlockSize);
        }
    }
}
