using System;
using XfsSharp.Directories.BlockDirectory;
using XfsSharp.Directories.BTreeDirectory;
using XfsSharp.Inode;

namespace XfsSharp.Directories
{
    internal static class DirEntryReaderFactory
    {
        /// <summary>
        /// Short-form directories live in the inode; block, leaf and node directories are in
        /// extents listed in the inode or in a B-tree rooted there.
        /// </summary>
        public static IDirEntryReader GetReader(XfsInode inode)
        {
            switch (inode.Format)
            {
                case InodeFormat.Local:
                    return new ShortFormDirEntryReader(inode);
                case InodeFormat.Extents:
                    return new BlockDirectoryEntryReader(inode);
                case InodeFormat.Btree:
                    return new BTreeDirEntryReader(inode);
                default:
                    throw new NotSupportedException($"Reading XFS directory format {inode.Format} is not supported (in inode {inode.Number})");
            }
        }
    }
}
