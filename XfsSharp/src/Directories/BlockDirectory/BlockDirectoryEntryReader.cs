/*
 * Reads the entries of a directory whose inode uses the extents format. With exactly one extent,
 * the whole stream is read into one array and parsed as a BlockDirectory, and the base class's
 * AddDirEntry turns its records into IDirEntry items. With more extents, the base class's
 * ReadEntries(extents) handles them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Streams;
using XfsSharp.Inode;
using XfsSharp.Inode.Extents;
using XfsSharp.Streams;

namespace XfsSharp.Directories.BlockDirectory
{
    /// <summary>
    /// Reader for directory entry created with block format
    /// </summary>
    /// <remarks>
    /// <link>https://elixir.bootlin.com/linux/latest/source/fs/xfs/libxfs/xfs_dir2_block.c#L95</link>
    /// </remarks>
    internal class BlockDirectoryEntryReader : DirEntryReader
    {
        public BlockDirectoryEntryReader(XfsInode inode) : base(inode)
        {
            // Debug.Assert checks only in debug builds; release builds proceed with any format.
            Debug.Assert(m_inode.Format == InodeFormat.Extents);
        }

        public override IEnumerable<IDirEntry> ReadEntries()
        {
            List<Extent> extents = m_inode.GetExtents();
            if (extents.Count == 1)
            {
                ExtentBlockStreamCreator streamCreator = new(m_inode);

                using FsStream fsStream = streamCreator.GetStream();
                byte[] block = fsStream.ToArray();
                BlockDirectory blockDir = new(m_inode.Partition.SuperBlock, block);

                List<IDirEntry> list = new();

                AddDirEntry(blockDir.Entries, list);

                return list;
            }
            else
            {
                return ReadEntries(extents);
            }
        }
    }
}
