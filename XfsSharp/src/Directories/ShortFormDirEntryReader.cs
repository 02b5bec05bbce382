using System;
using System.Collections.Generic;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Util;
using XfsSharp.Inode;

namespace XfsSharp.Directories
{
    /// <summary>
    /// Reader for a directory held in the inode: a header (entry count, count of 8-byte inode
    /// numbers, parent inode), then entries of name length, 2-byte offset, name, a file-type byte
    /// when the file system stores it, and the inode number (4 bytes, or 8 when any needs 8).
    /// </summary>
    internal class ShortFormDirEntryReader : DirEntryReader
    {
        public ShortFormDirEntryReader(XfsInode inode) : base(inode)
        {
        }

        public override IEnumerable<IDirEntry> ReadEntries()
        {
            byte[] fork = m_inode.DataFork;
            int count = fork[0];
            int inodeNumberSize = fork[1] == 0 ? 4 : 8;
            int fileTypeSize = m_inode.Partition.SuperBlock.HasInodeTypeInDir ? 1 : 0;
            int offset = 2 + inodeNumberSize;

            var list = new List<IDirEntry>(count);
            for (int i = 0; i < count; ++i)
            {
                var name = new byte[fork[offset]];
                Array.Copy(fork, offset + 3, name, 0, name.Length);
                offset += 3 + name.Length + fileTypeSize;
                AddDirEntry(BigEndian.ToUInt(fork, offset, inodeNumberSize), name, list);
                offset += inodeNumberSize;
            }
            return list;
        }
    }
}
