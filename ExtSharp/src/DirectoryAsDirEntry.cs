using System;
using System.Collections.Generic;
using System.Linq;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using Ixdavan.Vba.Infra;

namespace ExtSharp
{
    /// <summary>
    /// Wraps an <see cref="IDirectory"/> to make it serve as an <see cref="IDirEntry"/>.
    /// </summary>
    /// <remarks>
    /// This is required since an <see cref="IDirectory"/> is generally not an 
    /// <see cref="IDirEntry"/> (it is only guaranteed to implement <see cref="IFileSystemEntry"/> , 
    /// which is not necessarily an <see cref="IDirEntry"/>).
    /// </remarks>
    internal class DirectoryAsDirEntry : IDirEntry
    {
        private IDirectory Directory { get; }

        /// <summary>
        /// One shared instance for all directories; an empty array has no slots that could be
        /// written.
        /// </summary>
        private static readonly DirEntryAttribute[] s_noSpecialAttributes = new DirEntryAttribute[0];

        public bool IsFile => false;
        public bool IsDirectory => true;
        public bool IsLink => false;

        public string Name { get; }
        public DateTime? CreationTimestampUtc { get; }
        public DateTime? LastAccessTimestampUtc { get; }
        public DateTime? LastWriteTimestampUtc { get; }
        public DirEntryAttribute[] SpecialAttributes { get; }

        /// <summary>
        /// Name and timestamps are copied from the descriptor once, so later changes to its
        /// settable timestamps are not seen here.
        /// </summary>
        public DirectoryAsDirEntry(IDirectory directory, DirectoryDescriptor descriptor, IEnumerable<DirEntryAttribute>? specialAttributes = null)
        {
            Directory = directory ?? throw new ArgumentNullException(nameof(directory));
            if (descriptor == null)
            {
                throw new ArgumentNullException(nameof(descriptor));
            }

            Name = descriptor.Name;

            CreationTimestampUtc = descriptor.CreationTimestampUtc;
            LastAccessTimestampUtc = descriptor.LastAccessTimestampUtc;
            LastWriteTimestampUtc = descriptor.LastWriteTimestampUtc;

            // The attributes are snapshotted with ToArray; a null list becomes the shared empty
            // array, so SpecialAttributes is never null.
            SpecialAttributes = specialAttributes?.ToArray();
            if (SpecialAttributes == null)
                SpecialAttributes = s_noSpecialAttributes;
        }

        public override string ToString()
        {
            return "D[" + Name + "]";
        }

        public IDirectory AsDirectory()
        {
            return Directory;
        }

        public IFile AsFile()
        {
            // Always throws, because this wrapper only ever represents a directory.
            throw new InvalidCastException("Directory " + Name + " is not a file");
        }
    }
}
