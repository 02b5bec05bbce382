/*
 * Describes a regular file by its partition, inode number, size and name, and maps the inode's
 * flags to compression and encryption markers. Each data stream request reads the inode again from
 * the partition. Content counts as available only when every flag lies within the supported set.
 */
using System;
using System.Diagnostics;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Streams;

namespace ExtSharp
{
    [DebuggerDisplay("{Name} [{SizeInBytes}]")]
    internal class ExtFile : CommonFile, IFile
    {
        private Ext m_partition;
        private readonly uint m_inodeIndex;
        private readonly string m_name;
        private readonly FileFlags m_flags;

        private const FileFlags SUPPORTED_FLAGS = FileFlags.ExtentTree;

        public ExtFile (Ext partition, ulong sizeInBytes, string name, uint inodeIndex, INodeFlags flags) {
            m_partition = partition;
            m_inodeIndex = inodeIndex;
            SizeInBytes = sizeInBytes;
            m_name = name;
            m_flags = GetFileFlags(flags);
        }

        private FileFlags GetFileFlags(INodeFlags flags)
        {
            FileFlags result = FileFlags.None;

            // The compression-related flags and the dirty inode flag all map to CompressedData.
            if (flags.HasFlag(INodeFlags.INODE_COMPR) ||
                flags.HasFlag(INodeFlags.INODE_COMPRBLK) ||
                flags.HasFlag(INodeFlags.INODE_DIRTY))
            {
                result |= FileFlags.CompressedData;
            }

            if (flags.HasFlag(INodeFlags.INODE_ENCRYPT))
            {
                result |= FileFlags.EncryptedData;
            }

            return result;
        }

        #region IFile Implementation
        public ulong? SizeInBytes { get; }

        public override string Name => m_name;
        public override FileFlags Flags => m_flags;

        protected override FsStream GetDataStreamCore()
        {
            // The inode is fetched again on every stream request instead of being kept from
            // construction.
            ExtInode inode = m_partition.GetINode(m_inodeIndex);
            return inode.AsFileStream();
        }

        /// <summary>
        /// This is true when Flags has no bit outside SUPPORTED_FLAGS. For example, EncryptedData
        /// alone gives false, and None gives true.
        /// </summary>
        public override bool IsContentAvailable => (Flags & SUPPORTED_FLAGS) == Flags;

        /// <summary>
        /// Names only the flags that make the content unavailable.
        /// </summary>
        protected override string GetContentUnavailabilityReason() =>
            $"Unsupported file features - {string.Join(", ", (Flags & ~SUPPORTED_FLAGS).GetFlagNames())}";
        #endregion
    }
}
