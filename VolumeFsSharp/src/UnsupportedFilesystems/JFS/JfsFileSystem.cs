/*
 * Represents a volume found to hold JFS as a file system object that carries identity and type. It
 * mirrors the FAT counterpart, differing only in the FsType it reports. Disks and the volume
 * identifier come straight from the wrapped volume, and the id comes from the constructor.
 */
using System;
using System.Collections.Generic;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using CommonFsSharp.Volume;
using Ixdavan.Vba.Infra;

namespace VolumeFsSharp.UnsupportedFilesystems.JFS
{
    public class JfsFileSystem : IFileSystem
    {
        private readonly IVolume m_contentProvider;
        
        public JfsFileSystem(IVolume contentProvider, string id)
        {
            m_contentProvider = contentProvider;
            Id = id;
        }

        public IDirectory GetRootDir()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Rebuilt on every access; only the type field, FsType.Jfs, carries information.
        /// </summary>
        public FileSystemInfo FileSystemInfo => new FileSystemInfo(string.Empty, FsType.Jfs, String.Empty, null, false, 0);

        public IReadOnlyCollection<IContentProvider> Disks => m_contentProvider.Disks;

        public string Id { get; }

        /// <summary>
        /// Taken from the volume, so it matches the identifier of the volume this was built on.
        /// </summary>
        public VolumeId VolumeIdentifier => m_contentProvider.VolumeIdentifier;

        public IEnumerator<Fallible<IFileSystemEntry>> GetEnumerator()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Forwards to the generic enumerator, so both enumeration paths behave alike.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
