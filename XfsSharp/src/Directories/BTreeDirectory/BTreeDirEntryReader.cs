using System.Collections.Generic;
using CommonFsSharp.Interfaces;
using XfsSharp.Inode;

namespace XfsSharp.Directories.BTreeDirectory
{
    /// <summary>
    /// Reader for a directory whose extent list is a B-tree rooted in the inode.
    /// </summary>
    internal class BTreeDirEntryReader : DirEntryReader
    {
        public BTreeDirEntryReader(XfsInode inode) : base(inode)
        {
        }

        public override IEnumerable<IDirEntry> ReadEntries()
        {
            return ReadEntries(new BTreeExtentRoot(m_inode).GetAllExtents());
        }
    }
}
