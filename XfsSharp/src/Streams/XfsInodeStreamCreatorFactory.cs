/*
 * Chooses a stream creator from the inode's data fork format (local, extents or B-tree); any other
 * format throws NotSupportedException naming the format and the inode number.
 */
using System;
using XfsSharp.Inode;

namespace XfsSharp.Streams
{
    internal static class XfsInodeStreamCreatorFactory
    {
        public static IFsStreamCreator GetStreamCreator(XfsInode inode)
        {
            switch (inode.Format)
            {
                case InodeFormat.Local:
                    return new LocalStreamCreator(inode);
                case InodeFormat.Extents:
                    return new ExtentBlockStreamCreator(inode);
                case InodeFormat.Btree:
                    return new ExtentBTreeStreamCreator(inode);
                default:
                    throw new NotSupportedException($"Streaming XFS file format {inode.Format} is not supported (in inode {inode.Number})");
            }
        }
    }
}
