/*
 * Serves a local-format inode, whose data lives inline in the inode's data fork, as an in-memory
 * stream over that byte array.
 */
using System.Diagnostics;
using System.IO;

using CommonFsSharp.Streams;

using XfsSharp.Inode;

namespace XfsSharp.Streams
{
    internal class LocalStreamCreator : BaseXfsInodeStreamCreator
    {
        public LocalStreamCreator(XfsInode inode) : base(inode)
        {
        }

        public override FsStream GetStream()
        {
            Debug.Assert(m_inode.Format == InodeFormat.Local);
            return new FsStreamAdapter(new MemoryStream(m_inode.DataFork), 0);
        }
    }
}
