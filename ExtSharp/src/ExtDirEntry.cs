/*
 * Represents one entry of an ext directory listing and resolves its type and timestamps from the
 * partition's inode when it is constructed. The constructor reads the inode, picks the type from
 * the entry or from the inode's mode, keeps its timestamps, then tags non-regular types with a
 * special attribute. AsDirectory and AsFile check that type and feature support, then read the
 * inode again to build the directory or file view.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Unix;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.Log;

namespace ExtSharp
{
    internal class ExtDirEntry : CommonDirEntry, IDirEntry
    {
        public enum EntryType : byte
        {
            Unknown = 0,
            File = 1,
            Directory = 2,
            CharacterDeviceFile = 3,
            BlockDeviceFile = 4,
            FIFO = 5,
            Socket = 6,
            SymbolicLink = 7
        }

        /// <summary>
        /// The type is fixed at construction, and every Is check and As cast goes by it rather than
        /// by a fresh inode read.
        /// </summary>
        private readonly EntryType m_type;
        private readonly Ext m_partition;
        private readonly uint m_inodeIdx;
        private readonly INodeTimestamps? m_timestamps;

        public ExtDirEntry(Ext partition, uint inodeIdx, EntryType entryType, string name)
        {
            m_partition = partition;
            m_inodeIdx = inodeIdx;
            Name = name;

            // The inode is read even when the entry supplies the type, because the timestamps come
            // from it in both cases.
            ExtInode inode = m_partition.GetINode(inodeIdx);
            // Without the file-type feature the entry carries no type, so it is taken from the inode's mode
            m_type = m_partition.SuperBlock.DirEntryHasFileType ? entryType
                : inode.IsDirectory ? EntryType.Directory : inode.IsFile ? EntryType.File
                : inode.IsLink ? EntryType.SymbolicLink : EntryType.Unknown;
            m_timestamps = inode.Timestamps;
            
            // This must run after m_type is set, since the switch reads it.
            InitializeSpecialAttributes();
        }

        public override bool IsFile => m_type == EntryType.File;
        public bool IsDirectory => m_type == EntryType.Directory;
        public override string Name { get; }
        public DateTime? CreationTimestampUtc => m_timestamps?.CreationTimeUtc;
        public DateTime? LastAccessTimestampUtc => m_timestamps?.LastAccessTimeUtc;
        public DateTime? LastWriteTimestampUtc => m_timestamps?.LastModificationTimeUtc;
        public bool IsLink => m_type == EntryType.SymbolicLink;
        
        public IDirectory AsDirectory()
        {
            if (!IsDirectory)
            {
                throw new InvalidCastException("ExtDirEntry \"" + Name + "\" is not a directory");
            }

            // The feature check runs only after the type check, so a call on the wrong type throws
            // InvalidCastException first.
            base.EnsureFeaturesSupport();
            return m_partition.GetINode(m_inodeIdx).AsDirectory();
        }

        public override IFile AsFile()
        {
            if (!IsFile)
            {
                throw new InvalidCastException("ExtDirEntry \"" + Name + "\" is not a file");
            }
            
            base.EnsureFeaturesSupport();

            ExtInode extInode = m_partition.GetINode(m_inodeIdx);
            // The size and flags come from this fresh inode read, not from anything stored at
            // construction.
            return new ExtFile(m_partition, extInode.SizeBytes, Name, m_inodeIdx, extInode.Flags);
        }

        public bool IsNullDirectory()
        {
            // A non-directory with a matching name never counts, because IsDirectory is checked
            // first.
            return IsDirectory && FsSharpHelper.IsCurrentOrParentDir(Name);
        }

        private void InitializeSpecialAttributes()
        {
            // Unknown, File and Directory add nothing, while the five other named types get an
            // attribute named after the enum value; for example, FIFO yields "FIFO".
            switch (m_type)
            {
                case EntryType.Unknown:
                    break;
                case EntryType.File:
                    break;
                case EntryType.Directory:
                    break;
                case EntryType.CharacterDeviceFile:
                case EntryType.BlockDeviceFile:
                case EntryType.FIFO:
                case EntryType.Socket:
                case EntryType.SymbolicLink:
                    AddDirEntryAttribute(new DirEntryAttribute(m_type.ToString()));
                    break;
                // This catches raw byte values outside 0 to 7 taken from the entry, such as 9,
                // which have no name in the enum.
                default:
                    AddDirEntryAttribute(new DirEntryAttribute("Unknown Entry Type", details: $"{nameof(EntryType)} = {m_type}"));
                    break;
            }
        }

        /// <summary>
        /// The explicit implementation exposes the base class's attribute list through the
        /// interface.
        /// </summary>
        DirEntryAttribute[] IDirEntry.SpecialAttributes => base.SpecialAttributes;
    }
}
