/*
 * Represents a detected ReiserFS volume as an IFileSystem without reading its contents. Disks and
 * VolumeIdentifier come from the wrapped volume, and every read of FileSystemInfo builds a new
 * object of type ReiserFs with empty strings. Requesting the root or enumerating throws
 * NotImplementedException, and it does not derive from FsUnsupportedGeneric.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using CommonFsSharp.Volume;
using Ixdavan.Vba.Infra;

namespace VolumeFsSharp.UnsupportedFilesystems.ReiserFs
{
    public class ReiserFs : IFileSystem
    {
        private readonly IVolume m_contentProvider;

        public ReiserFs(IVolume contentProvider, string id)
        {
            m_contentProvider = contentProvider;
            Id = id;
        }

        public IDirectory GetRootDir()
        {
            throw new NotImplementedException();
        }

        public FileSystemInfo FileSystemInfo => new FileSystemInfo(string.Empty, FsType.ReiserFs, string.Empty, null);

        public IReadOnlyCollection<IContentProvider> Disks => m_contentProvider.Disks;

        public string Id { get; }

        public VolumeId VolumeIdentifier => m_contentProvider.VolumeIdentifier;

        public IEnumerator<Fallible<IFileSystemEntry>> GetEnumerator()
        {
            throw new System.NotImplementedException();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
