using System;
using System.IO;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using DiscUtils;

namespace NtfsSharp
{
    internal class NtfsDirEntry : IDirEntry
    {
        private static readonly DirEntryAttribute[] s_noSpecialAttributes = new DirEntryAttribute[0];

        private readonly DiscFileSystemInfo m_info;

        public NtfsDirEntry(DiscFileSystemInfo info)
        {
            m_info = info;
        }

        public bool IsFile => m_info is DiscFileInfo;
        public bool IsDirectory => m_info is DiscDirectoryInfo;
        public bool IsLink => (m_info.Attributes & FileAttributes.ReparsePoint) != 0;
        public string Name => m_info.Name;
        public DateTime? CreationTimestampUtc => m_info.CreationTimeUtc;
        public DateTime? LastAccessTimestampUtc => m_info.LastAccessTimeUtc;
        public DateTime? LastWriteTimestampUtc => m_info.LastWriteTimeUtc;
        public DirEntryAttribute[] SpecialAttributes => s_noSpecialAttributes;

        public IDirectory AsDirectory()
        {
            return new NtfsDirectory((DiscDirectoryInfo)m_info);
        }

        public IFile AsFile()
        {
            return new NtfsFile((DiscFileInfo)m_info);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
