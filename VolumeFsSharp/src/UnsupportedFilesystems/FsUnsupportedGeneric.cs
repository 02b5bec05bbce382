/*
 * Base for file system objects that describe a volume without giving access to its contents. It
 * keeps the volume, a FileSystemInfo and an id, forwards Disks and VolumeIdentifier to the volume,
 * and leaves the user-facing ErrorText to subclasses. Asking for the root directory or enumerating
 * entries throws NotImplementedException, so consumers use only the descriptive members.
 */
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using CommonFsSharp.Volume;
using System;
using System.Collections;
using System.Collections.Generic;
using Ixdavan.Vba.Infra;

namespace VolumeFsSharp.UnsupportedFilesystems
{
    public abstract class FsUnsupportedGeneric : IFileSystem, IEnumerable<Fallible<IFileSystemEntry>>, IUnsupportedFileSystem
    {
        private readonly IVolume m_fsVolume;

        protected FsUnsupportedGeneric(
            IVolume fsVolume,
            FileSystemInfo fileSystemInfo,
            string id)
        {
            this.m_fsVolume = fsVolume;
            this.FileSystemInfo = fileSystemInfo;
            this.Id = id;
        }

        public FileSystemInfo FileSystemInfo { get; }

        public IReadOnlyCollection<IContentProvider> Disks => this.m_fsVolume.Disks;

        public string Id { get; }

        public VolumeId VolumeIdentifier => this.m_fsVolume.VolumeIdentifier;

        public IEnumerator<Fallible<IFileSystemEntry>> GetEnumerator() => throw new NotImplementedException();

        public IDirectory GetRootDir() => throw new NotImplementedException();

        public abstract string ErrorText { get; }

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
