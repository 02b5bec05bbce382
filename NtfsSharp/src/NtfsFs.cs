using System.Collections;
using System.Collections.Generic;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using CommonFsSharp.Volume;
using DiscUtils.Ntfs;
using ExtSharp;
using Ixdavan.Infra.DataStructures;
using Ixdavan.Vba.Infra;

namespace NtfsSharp
{
    /// <summary>
    /// An NTFS volume read through DiscUtils' NTFS reader. Hidden and system files are listed;
    /// metafiles ($MFT...) and short 8.3 names are not.
    /// </summary>
    public class NtfsFs : IFileSystem
    {
        private readonly IVolume m_volume;
        private readonly NtfsFileSystem m_ntfs;

        public NtfsFs(IVolume volume, string id)
        {
            m_volume = volume;
            Id = id;
            m_ntfs = new NtfsFileSystem(new ContentProviderBasedFileStream(volume, (long)volume.SizeInBytes, 0));
            m_ntfs.NtfsOptions.HideHiddenFiles = false;
            m_ntfs.NtfsOptions.HideSystemFiles = false;
            FileSystemInfo = new FileSystemInfo(m_ntfs.VolumeLabel, FsType.Ntfs, string.Empty, Size.FromBytes(volume.SizeInBytes), true, 0);
        }

        public FileSystemInfo FileSystemInfo { get; }

        public IReadOnlyCollection<IContentProvider> Disks => m_volume.Disks;

        public string Id { get; }

        public VolumeId VolumeIdentifier => m_volume.VolumeIdentifier;

        public IDirectory GetRootDir()
        {
            return new NtfsDirectory(m_ntfs.Root);
        }

        public IEnumerator<Fallible<IFileSystemEntry>> GetEnumerator()
        {
            var root = m_ntfs.Root;
            var rootDescriptor = new DirectoryDescriptor("\\")
            {
                CreationTimestampUtc = root.CreationTimeUtc,
                LastAccessTimestampUtc = root.LastAccessTimeUtc,
                LastWriteTimestampUtc = root.LastWriteTimeUtc
            };
            return new FileSystemIterator(GetRootDir(), rootDescriptor, '\\');
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
