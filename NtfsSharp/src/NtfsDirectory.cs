using System;
using System.Collections.Generic;
using System.Linq;
using CommonFsSharp.Interfaces;
using DiscUtils;

namespace NtfsSharp
{
    internal class NtfsDirectory : IDirectory
    {
        private readonly DiscDirectoryInfo m_directory;

        public NtfsDirectory(DiscDirectoryInfo directory)
        {
            m_directory = directory;
        }

        public IEnumerable<IDirEntry> GetEntries()
        {
            return m_directory.GetDirectories().Select(d => new NtfsDirEntry(d))
                .Concat(m_directory.GetFiles().Select(f => new NtfsDirEntry(f)));
        }

        /// <summary>
        /// NTFS names compare without regard to case.
        /// </summary>
        public IEnumerable<IDirEntry> GetEntries(string name)
        {
            return GetEntries().Where(e => e.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
