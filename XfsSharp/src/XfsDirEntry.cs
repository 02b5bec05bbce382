/*
 * A directory entry bound to its inode: the inode is loaded from the partition when the entry is
 * constructed, and type checks, timestamps, and the file and directory views all come from it.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Unix;
using XfsSharp.Inode;

namespace XfsSharp
{
    internal class XfsDirEntry : CommonDirEntry, IDirEntry
    {
        private readonly XfsInode m_inode;
        private readonly INodeTimestamps m_timestamps;

        public override bool IsFile => m_inode.IsFile;

        public bool IsDirectory => m_inode.IsDirectory;

        public bool IsLink => m_inode.IsLink;

        public override string Name { get; }

        public DateTime? CreationTimestampUtc => m_timestamps?.CreationTimeUtc;

        public DateTime? LastAccessTimestampUtc => m_timestamps?.LastAccessTimeUtc;

        public DateTime? LastWriteTimestampUtc => m_timestamps?.LastModificationTimeUtc;

        DirEntryAttribute[] IDirEntry.SpecialAttributes => SpecialAttributes;

        public XfsDirEntry(Xfs partition, ulong inodeIdx, string name)
        {
            m_inode = partition.GetInode(inodeIdx);
            Name = name;

            // Read once; the date properties return null when the inode has no timestamps.
            m_timestamps = m_inode.Timestamps;
        }

        public IDirectory AsDirectory()
        {
            return m_inode.AsDirectory();
        }

        public override IFile AsFile()
        {
            // Each call creates a new file object carrying this entry's name.
            return new XfsFile(m_inode, Name);
        }

        public override string ToString()
        {
            return base.ToString() + $"\t{m_inode}";
        }
    }
}
