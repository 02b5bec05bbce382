/*
 * Decodes an ext filesystem superblock from a raw byte array read with BitConverter. It checks the
 * magic number, derives the block size and group count, and reads the volume strings. For revision
 * 1 and later it also reads the inode size, the three feature masks and the fields those features
 * enable. Any incompatible feature not on the accepted list aborts construction. The feature masks
 * also classify the volume as ext2, ext3 or ext4, and HasSuperBlockAtBlock applies the
 * sparse-superblock rule to tell which block groups hold a superblock copy.
 */
using System;
using System.Text;
using CommonFsSharp;
using Ixdavan.Infra.Log;

namespace ExtSharp
{
    internal class SuperBlock
    {
        public readonly ushort BlockGroupDescSizeBytes;

        public readonly ulong BlockGroupCount;

        public readonly uint BlockSizeBytes;

        public readonly ushort InodeSize;

        public readonly uint InodesPerGroup;

        // feature sizes

        public readonly uint FlexGroupSize;

        public readonly ulong BlocksPerGroup;

        // calculated values

        public readonly ulong TotalBlockCount;

        readonly uint TotalInodeCount;

        public readonly bool MetaBlockGroups;

        public readonly uint FirstMetaGroup;

        readonly String UUID;

        public readonly String VolumeName;

        readonly String MountPoint;

        public readonly uint RevisionLevel;
        // not checked

        public readonly bool DirEntryHasFileType;

        public readonly uint GroupsStartOffset;

        /// <summary>
        /// With this unset, HasSuperBlockAtBlock reports a copy in every group.
        /// </summary>
        readonly bool m_sparseSuper;

        /// <summary>
        /// Stays 0 unless the compat features report a journal.
        /// </summary>
        public readonly uint JournalINode;

        public readonly FsType ExtVariant;

        public readonly RoCompatFeatures RoCompatFeatures;

        private static readonly ushort ExtMagic = 0xEF53;

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public static bool IsExt(byte[] block)
        {
            var magicNum = GetMagicNumber(block);
            return magicNum == ExtMagic;
        }

        private static ushort GetMagicNumber(byte[] block)
        {
            // The magic is the 16-bit value at byte 56 (0x38).
            return BitConverter.ToUInt16(block, 56);
        }

        public SuperBlock(byte[] block)
        {
            if (!IsExt(block))
                throw new BadPartitionMetadata(
                    $"ext magic number wrong : {GetMagicNumber(block)} exptected {ExtMagic}");
            var shift = (int) BitConverter.ToUInt32(block, 24); //0x18
            // The stored value is a shift above 1024; e.g. 2 gives 1 << 12 = 4096.
            BlockSizeBytes = 1u << (10 + shift);
            BlocksPerGroup = BitConverter.ToUInt32(block, 32); //0x20 
            // Only the low 32 bits; the high half is added below when the 64-bit feature is set.
            TotalBlockCount = BitConverter.ToUInt32(block, 4); //0x04
            TotalInodeCount = BitConverter.ToUInt32(block, 0); //x00
            InodesPerGroup = BitConverter.ToUInt32(block, 40); //0x28
            GroupsStartOffset = BitConverter.ToUInt32(block, 20); //0x14
            // Checked here because the group count at the end divides by this value.
            if (BlocksPerGroup == 0)
                throw new BadPartitionMetadata("ext blocks per group is zero");

            // init defaults
            InodeSize = 128;
            // Revision 0 values; the block below overwrites them only when the revision and
            // feature flags supply real ones.
            FlexGroupSize = 1;
            BlockGroupDescSizeBytes = 32;
            MetaBlockGroups = false;
            m_sparseSuper = false;
            JournalINode = 0;

            UUID = Encoding.ASCII.GetString(block, 104, 16).Trim();
            // Volume name and mount point are zero-padded fields, so zero characters are trimmed
            // from both ends.
            VolumeName = Encoding.ASCII.GetString(block, 120, 16).Trim('\0');
            MountPoint = Encoding.ASCII.GetString(block, 136, 64).Trim('\0');
            RevisionLevel = BitConverter.ToUInt32(block, 76); //0x4C

            // Revision 0 superblocks lack these fields, so the defaults above stay.
            if (RevisionLevel >= 1)
            {
                InodeSize = BitConverter.ToUInt16(block, 88); // 0x58
                var incompatFeatures = (IncompatFeatures) BitConverter.ToUInt32(block, 96); //0x60
                var roCompatFeatures = (RoCompatFeatures) BitConverter.ToUInt32(block, 100); //0x64
                var compatFeatures = (CompatFeatures) BitConverter.ToUInt32(block, 92); //0x5C

                // Collects every incompatible feature this class accepts; the check below rejects
                // any other bit.
                var toCheck = 0;
                if (incompatFeatures.HasFlag(IncompatFeatures.FEATURE_INCOMPAT_FLEX_BG))
                {
                    // Stored as a power of two; e.g. 4 gives 16 groups per flex group.
                    FlexGroupSize = (uint) (1 << block[0x174]);
                    toCheck |= (int) IncompatFeatures.FEATURE_INCOMPAT_FLEX_BG;
                }

                if (incompatFeatures.HasFlag(IncompatFeatures.FEATURE_INCOMPAT_META_BG))
                {
                    MetaBlockGroups = true;
                    FirstMetaGroup = BitConverter.ToUInt32(block, 0x104); //0x104
                    toCheck |= (int) IncompatFeatures.FEATURE_INCOMPAT_META_BG;
                }

                if (incompatFeatures.HasFlag(IncompatFeatures.FEATURE_INCOMPAT_64BIT))
                {
                    BlockGroupDescSizeBytes = BitConverter.ToUInt16(block, 0xFE); //0xFE
                    // Adds the high 32 bits; e.g. low 16 and high 1 give 4294967312 blocks.
                    TotalBlockCount += ((ulong) BitConverter.ToUInt32(block, 0x150)) << 32; //0x150
                    toCheck |= (int) IncompatFeatures.FEATURE_INCOMPAT_64BIT;
                }

                DirEntryHasFileType = incompatFeatures.HasFlag(IncompatFeatures.FEATURE_INCOMPAT_FILETYPE);
                // FILETYPE, RECOVER and EXTENTS are accepted whether or not they are set.
                toCheck |= (int) IncompatFeatures.FEATURE_INCOMPAT_FILETYPE;
                //recover will be checked later using compat_features
                toCheck |= (int) IncompatFeatures.FEATURE_INCOMPAT_RECOVER;
                toCheck |= (int) IncompatFeatures.FEATURE_INCOMPAT_EXTENTS;

                // Any set bit outside toCheck throws, so a volume using a feature not listed above
                // cannot be opened.
                if (((int) incompatFeatures & ~toCheck) != 0)
                {
                    throw new NotImplementedException("Some features are not supported: " + (uint) incompatFeatures);
                }

                m_sparseSuper = roCompatFeatures.HasFlag(RoCompatFeatures.RO_COMPAT_SPARSE_SUPER);
                if (compatFeatures.HasFlag(CompatFeatures.COMPAT_HAS_JOURNAL))
                {
                    JournalINode = BitConverter.ToUInt32(block, 0xE0);
                }

                // Assigned only for revision 1 and later; revision 0 leaves ExtVariant and
                // RoCompatFeatures at their default values.
                ExtVariant = ProbeExtVariant(incompatFeatures, roCompatFeatures, compatFeatures);

                RoCompatFeatures = roCompatFeatures;

                s_logger.Info("incompatFeatures=" + incompatFeatures);
                s_logger.Info("roCompatFeatures=" + roCompatFeatures);
                s_logger.Info("compatFeatures=" + compatFeatures);
            }

            // This is ceiling division; e.g. 1000 blocks with 300 per group gives 3, and the
            // remainder of 100 raises it to 4.
            BlockGroupCount = TotalBlockCount / BlocksPerGroup;
            if ((TotalBlockCount % BlocksPerGroup) != 0) BlockGroupCount++;

            s_logger.Info("BlocksPerGroup=" + BlocksPerGroup);
            s_logger.Info("TotalBlockCount=" + TotalBlockCount);
            s_logger.Info("TotalInodeCount=" + TotalInodeCount);
            s_logger.Info("InodesPerGroup=" + InodesPerGroup);
            s_logger.Info("GroupsStartOffset=" + GroupsStartOffset);
            s_logger.Info("InodeSize=" + InodeSize);
            s_logger.Info("FlexGroupSize=" + FlexGroupSize);
            s_logger.Info("BlockGroupDescSizeBytes=" + BlockGroupDescSizeBytes);
            s_logger.Info("MetaBlockGroups=" + MetaBlockGroups);
            s_logger.Info("m_sparseSuper=" + m_sparseSuper);
            s_logger.Info("UUID=" + UUID);
            s_logger.Info("VolumeName=" + VolumeName);
            s_logger.Info("BlockGroupCount=" + BlockGroupCount);
        }

        private static FsType ProbeExtVariant(
            IncompatFeatures incompatFeatures, RoCompatFeatures roCompatFeatures, CompatFeatures compatFeatures)
        {
            // ext2 is tested first, then ext3, and anything else counts as ext4.
            if (IsExt2(incompatFeatures, roCompatFeatures, compatFeatures)) return FsType.EXT2;
            if (IsExt3(incompatFeatures, roCompatFeatures, compatFeatures)) return FsType.EXT3;
            return FsType.EXT4;
        }

        private static readonly RoCompatFeatures EXT2_FEATURE_RO_COMPAT_SUPP =
            RoCompatFeatures.RO_COMPAT_SPARSE_SUPER |
            RoCompatFeatures.RO_COMPAT_LARGE_FILE |
            RoCompatFeatures.RO_COMPAT_BTREE_DIR;

        /// <summary>
        /// The complement of the supported set, so any other read-only feature bit disqualifies
        /// ext2.
        /// </summary>
        private static readonly RoCompatFeatures EXT2_FEATURE_RO_COMPAT_UNSUPPORTED =
            ~EXT2_FEATURE_RO_COMPAT_SUPP;

        private static readonly IncompatFeatures EXT2_FEATURE_INCOMPAT_SUPP =
            IncompatFeatures.FEATURE_INCOMPAT_FILETYPE |
            IncompatFeatures.FEATURE_INCOMPAT_META_BG;

        private static readonly IncompatFeatures EXT2_FEATURE_INCOMPAT_UNSUPPORTED =
            ~EXT2_FEATURE_INCOMPAT_SUPP;

        private static bool IsExt2(
            IncompatFeatures incompatFeatures, RoCompatFeatures roCompatFeatures, CompatFeatures compatFeatures)
        {
            // A journal rules out ext2.
            if ((compatFeatures & CompatFeatures.COMPAT_HAS_JOURNAL) != 0)
            {
                return false;
            }

            var rocompat_unsupp = (roCompatFeatures & EXT2_FEATURE_RO_COMPAT_UNSUPPORTED) != 0;
            var incompat_unsupp = (incompatFeatures & EXT2_FEATURE_INCOMPAT_UNSUPPORTED) != 0;

            if (rocompat_unsupp || incompat_unsupp)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The same as the ext2 set plus RECOVER.
        /// </summary>
        private static readonly IncompatFeatures EXT3_FEATURE_INCOMPAT_SUPP =
            IncompatFeatures.FEATURE_INCOMPAT_FILETYPE |
            IncompatFeatures.FEATURE_INCOMPAT_RECOVER |
            IncompatFeatures.FEATURE_INCOMPAT_META_BG;

        private static readonly RoCompatFeatures EXT3_FEATURE_RO_COMPAT_SUPP =
            RoCompatFeatures.RO_COMPAT_SPARSE_SUPER |
            RoCompatFeatures.RO_COMPAT_LARGE_FILE |
            RoCompatFeatures.RO_COMPAT_BTREE_DIR;

        private static readonly IncompatFeatures EXT3_FEATURE_INCOMPAT_UNSUPPORTED =
            ~EXT3_FEATURE_INCOMPAT_SUPP;

        private static readonly RoCompatFeatures EXT3_FEATURE_RO_COMPAT_UNSUPPORTED =
            ~EXT3_FEATURE_RO_COMPAT_SUPP;

        private static bool IsExt3(
            IncompatFeatures incompatFeatures, RoCompatFeatures roCompatFeatures,
            CompatFeatures compatFeatures)
        {
            // ext3 requires a journal, with no features beyond the lists above.
            if ((compatFeatures & CompatFeatures.COMPAT_HAS_JOURNAL) == 0)
            {
                return false;
            }

            var rocompat_unsupp = (roCompatFeatures & EXT3_FEATURE_RO_COMPAT_UNSUPPORTED) != 0;
            var incompat_unsupp = (incompatFeatures & EXT3_FEATURE_INCOMPAT_UNSUPPORTED) != 0;

            if (rocompat_unsupp || incompat_unsupp)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Without sparse superblocks, every group has a copy. With them, only group 0 and groups
        /// that are powers of 3, 5 or 7 do; e.g. group 1 (3^0), 25 and 49 return true, while 6
        /// returns false.
        /// </summary>
        public bool HasSuperBlockAtBlock(ulong offsetBlocks)
        {
            if (!m_sparseSuper) return true;

            var blockGroup = offsetBlocks / BlocksPerGroup;
            if (blockGroup == 0) return true;

            if (IsPowerOfThree((long)blockGroup) || IsPowerOfFive((long)blockGroup) || IsPowerOfSeven((long)blockGroup))
                return true;

            return false;
        }

        private bool IsPowerOfThree(long v)
        {
            const long pow3To39 = 4052555153018976267L;
            // A positive v divides 3^39 only if v is a power of 3, since 3^39 has no other prime
            // factor; 3^40 would overflow a long.
            return v > 0 && (pow3To39 % v == 0);
        }

        private bool IsPowerOfFive(long v)
        {
            // 5^27
            const long pow5To27 = 7450580596923828125L;
            // The same divisor test with the largest power of 5 that fits in a long.
            return v > 0 && (pow5To27 % v == 0);
        }

        private bool IsPowerOfSeven(long v)
        {
            //7^22
            const long pow7To22 = 3909821048582988049L;
            // The same divisor test with the largest power of 7 that fits in a long.
            return v > 0 && (pow7To22 % v == 0);
        }
    }
}
