/*
 * Presents an IDirEntry as an IFileSystemEntry. It forwards the type flags, name, timestamps,
 * attributes and directory or file conversion to the wrapped entry. The full path and the size are
 * supplied by the caller and stored on the adapter itself.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using Ixdavan.Vba.Infra;

namespace ExtSharp
{
    public class DirToFileSystemEntryAdapter : IFileSystemEntry
    {
        /// <inheritdoc />
        public bool IsFile => Base.IsFile;

        /// <inheritdoc />
        public bool IsDirectory => Base.IsDirectory;

        /// <inheritdoc />
        public bool IsLink => Base.IsLink;

        /// <inheritdoc />
        public string Name => Base.Name;

        /// <inheritdoc />
        public DateTime? CreationTimestampUtc => Base.CreationTimestampUtc;

        /// <inheritdoc />
        public DateTime? LastAccessTimestampUtc => Base.LastAccessTimestampUtc;

        /// <inheritdoc />
        public DateTime? LastWriteTimestampUtc => Base.LastWriteTimestampUtc;

        /// <inheritdoc />
        public DirEntryAttribute[] SpecialAttributes => Base.SpecialAttributes;

        /// <inheritdoc />
        public FullPath FullPath { get; }

        /// <inheritdoc />
        public ulong? SizeBytes { get; }

        /// <summary>
        /// A null entry or path throws ArgumentNullException. A null size is allowed and is stored
        /// as given.
        /// </summary>
        public DirToFileSystemEntryAdapter(IDirEntry @base, FullPath fullPath, ulong? sizeBytes)
        {
            Base = @base ?? throw new ArgumentNullException(nameof(@base));
            FullPath = fullPath ?? throw new ArgumentNullException(nameof(fullPath));
            SizeBytes = sizeBytes;
        }

        public override string ToString()
        {
            // A null size prints as empty text inside the brackets.
            return $"{Base} ({FullPath}) [{SizeBytes}]";
        }

        public IDirectory AsDirectory() => Base.AsDirectory();

        public IFile AsFile() => Base.AsFile();

        /// <summary>
        /// Every forwarded member reads through this single property.
        /// </summary>
        private IDirEntry Base { get; } // to make the “inheritance“ easier to debug and forward
    }
}
