/*
 * Holds one directory's entries, read all at once in the constructor by the reader the factory
 * picks for the inode's layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonFsSharp.Interfaces;
using XfsSharp.Directories;
using XfsSharp.Inode;

namespace XfsSharp
{
    internal class XfsDirectory : IDirectory
    {
        private readonly List<IDirEntry> m_entries;

        /// <summary>
        /// Throws ArgumentNullException for a null inode and InvalidOperationException when the
        /// inode is not a directory.
        /// </summary>
        public XfsDirectory(XfsInode inode)
        {
            if (inode == null)
            {
                throw new ArgumentNullException(nameof(inode));
            }

            if (!inode.IsDirectory)
            {
                throw new InvalidOperationException($"inode {inode.Number} is not a directory");
            }

            m_entries = new List<IDirEntry>();
            IDirEntryReader reader = DirEntryReaderFactory.GetReader(inode);
            m_entries.AddRange(reader.ReadEntries());
        }

        public IEnumerable<IDirEntry> GetEntries()
        {
            return m_entries;
        }

        public IEnumerable<IDirEntry> GetEntries(string name)
        {
            // Exact, case-sensitive ordinal match; yields every entry with that name, or none.
            return m_entries.Where(a => a.Name.Equals(name));
        }
    }
}
