/*
 * Opens an ext-family volume. It reads the superblock at byte 1024 and builds the descriptor
 * tables that resolve inode numbers. When the superblock names a journal inode and the settings
 * allow it, it replaces the disk reader with a journal-aware layer. All inode reads go through
 * DiskContentProvider, so the constructor's order matters: the journal inode is found through the
 * raw volume before that replacement. Enumeration starts at inode 2, the root directory, and walks
 * the tree with a FileSystemIterator.
 */
using CommonFsSharp.Interfaces;
using ExtSharp.Journal;
using System;
using System.Collections;
using System.Collections.Generic;
using Ixdavan.Infra.Log;
using Ixdavan.Vba.Infra;
using CommonFsSharp.Partition;
using CommonFsSharp.Unix;
using CommonFsSharp.Streams;
using CommonFsSharp.Volume;
using Ixdavan.Infra.DataStructures;

namespace ExtSharp
{
    public class Ext : IFileSystem, IEnumerable<Fallible<IFileSystemEntry>>
    {
        internal readonly SuperBlock SuperBlock;
        public readonly IVolume Disk;
        /// <summary>
        /// Starts as the raw volume and may be replaced by a JournalContentLayer in the
        /// constructor. Inode lookups read through this field.
        /// </summary>
        public readonly IContentProvider DiskContentProvider;

        private readonly Size m_size;
        private readonly BlockGroupDescriptorTables m_blockGroupDescriptorTables;
        private ExtSettings m_settings;

        private const int ROOT_DIR_INODE = 2;

        /// <summary>
        /// A new FileSystemInfo is built on each access, with the ext variant taken from the
        /// superblock.
        /// </summary>
        public FileSystemInfo FileSystemInfo =>
            new FileSystemInfo(volumeLabel: SuperBlock.VolumeName, fsType: GetExtVariant(), uuid: String.Empty, SizeOnDisk: m_size, isConsistent: true, Offset: 0);

        public IReadOnlyCollection<IContentProvider> Disks => Disk.Disks;

        public string Id { get; }
        public VolumeId VolumeIdentifier => Disk.VolumeIdentifier;

        private CommonFsSharp.FsType GetExtVariant()
        {
            return SuperBlock.ExtVariant;
        }

        #region File System Iterator
        public Ext(IVolume diskPartition, Size size, ExtSettings settings, string id)
        {
            m_settings = settings;
            Disk = diskPartition;
            DiskContentProvider = diskPartition;
            m_size = size;
            Id = id;

            // First block contains the Boot Sector, followed by the SuperBlock in block 2
            byte[] superBlockBytes = diskPartition.ReadFully(offset: 1024, sizeBytes: 1024);
            SuperBlock = new SuperBlock(superBlockBytes);

            // Must come after the superblock is set, since the tables take group counts and sizes
            // from SuperBlock.
            m_blockGroupDescriptorTables = new BlockGroupDescriptorTables(this);

            // A journal inode number of zero means there is no journal, and the raw volume stays
            // the content provider.
            if (SuperBlock.JournalINode != 0)
            {
                if (m_settings.DisableJournalProcessing)
                {
                    s_logger.Info("Skipping EXT journal processing since it is disabled via configuration");
                }
                else
                {
                    s_logger.Info("Loading journal...");
                    // This is read while DiskContentProvider is still the raw volume.
                    ExtInode journalInode = GetINode(SuperBlock.JournalINode);
                    JournalParser journal = new JournalParser(journalInode);
                    // If journal processing is enabled, we override the base DiskContentProvider with a journal-aware content layer
                    DiskContentProvider = new JournalContentLayer(Disk, journal.GenerateBlocksMap(), SuperBlock);
                }
            }

            s_logger.Info("ready.");
        }

        public string Name
        {
            get { return SuperBlock.VolumeName; }
        }

        public IDirectory GetRootDir()
        {
            return GetRootINode().AsDirectory();
        }
        #endregion

        #region Inodes
        internal ExtInode GetINode(ulong inodeIdx)
        {
            return m_blockGroupDescriptorTables.ReadInode(inodeIdx);
        }
        #endregion

        private ExtInode GetRootINode()
        {
            return GetINode(inodeIdx: ROOT_DIR_INODE);
        }

        public IEnumerator<Fallible<IFileSystemEntry>> GetEnumerator()
        {
            ExtInode rootinode = GetRootINode();

            // When the root inode has no timestamps, the descriptor's times stay null.
            DirectoryDescriptor rootDescriptor = new DirectoryDescriptor("/")
            {
                CreationTimestampUtc = rootinode.Timestamps?.CreationTimeUtc,
                LastAccessTimestampUtc = rootinode.Timestamps?.LastAccessTimeUtc,
                LastWriteTimestampUtc = rootinode.Timestamps?.LastModificationTimeUtc
            };

            return new FileSystemIterator(rootinode.AsDirectory(), rootDescriptor, '/');
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
