/*
 * Shared base for stream creators that build a file's data stream from one inode, rejecting a null
 * inode at construction.
 */
using System;
using XfsSharp.Inode;

namespace XfsSharp.Streams
{
    internal abstract class BaseXfsInodeStreamCreator : IFsStreamCreator
    {
        protected readonly XfsInode m_inode;

        protected BaseXfsInodeStreamCreator(XfsInode inode)
        {
            m_inode = inode ?? throw new ArgumentNullException(nameof(inode));
        }

        public abstract CommonFsSharp.Streams.FsStream GetStream();
    }
}
