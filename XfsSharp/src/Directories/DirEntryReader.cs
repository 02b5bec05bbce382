using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using XfsSharp.Directories.BlockDirectory;
using XfsSharp.Inode;
using XfsSharp.Inode.Extents;
using XfsSharp.Metadata.Records;

namespace XfsSharp.Directories
{
    /// <summary>
    /// Base of the directory readers; "." and ".." are left out of the entries.
    /// </summary>
    internal abstract class DirEntryReader : IDirEntryReader
    {
        /// <summary>
        /// Data blocks lie below 32 GiB of directory offset, leaf and free-index blocks above.
        /// </summary>
        private const ulong c_leafOffset = 1UL << 35;

        protected readonly XfsInode m_inode;

        protected DirEntryReader(XfsInode inode)
        {
            m_inode = inode ?? throw new ArgumentNullException(nameof(inode));
        }

        public abstract IEnumerable<IDirEntry> ReadEntries();

        /// <summary>
        /// Reads the data blocks of a leaf or node directory.
        /// </summary>
        protected IEnumerable<IDirEntry> ReadEntries(List<Extent> extents)
        {
            SuperBlock superBlock = m_inode.Partition.SuperBlock;
            uint dirBlockSize = superBlock.BlockSize << superBlock.DirBlockLog2;
            var list = new List<IDirEntry>();
            foreach (Extent extent in extents.Where(e => e.StartByteOffset < c_leafOffset))
            {
                for (ulong position = 0; position < extent.Length; position += dirBlockSize)
                {
                    byte[] block = m_inode.Partition.Read(extent.StartByteAddress + position, dirBlockSize);
                    AddDirEntry(new LeafDirectory(superBlock, block).Entries, list);
                }
            }
            return list;
        }

        protected void AddDirEntry(BlockDirectoryData[] entries, List<IDirEntry> list)
        {
            foreach (BlockDirectoryDataEntry entry in entries.OfType<BlockDirectoryDataEntry>())
            {
                AddDirEntry(entry.InodeNumber, entry.Name, list);
            }
        }

        protected void AddDirEntry(ulong inodeNumber, byte[] name, List<IDirEntry> list)
        {
            string text = Encoding.UTF8.GetString(name);
            if (!FsSharpHelper.IsCurrentOrParentDir(text))
            {
                list.Add(new XfsDirEntry(m_inode.Partition, inodeNumber, text));
            }
        }
    }
}
