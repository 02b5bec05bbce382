/*
 * Parses an XFS superblock from a raw big-endian byte block, all inside the constructor. The
 * constructor checks the magic first, then reads each field from its fixed byte offset. Some
 * fields are read only when version or feature bits say they exist. It then checks that the sizes
 * agree with their log2 values and with each other, and logs a summary line. Every failed check
 * throws BadPartitionMetadata, so any instance that exists has passed them all. The public
 * properties decode the version number and feature flags from the stored bits.
 */
using CommonFsSharp;
using CommonFsSharp.Util;
using System;
using Ixdavan.Infra.Log;

namespace XfsSharp.Metadata.Records
{
    internal class SuperBlock : IXfsMetadataRecord
    {
        #region Public properties

        public XfsMetadataRecordType MetadataType => XfsMetadataRecordType.SuperBlock;
        public XfsMetadataRecordDescriptor MetadataDescriptor => XfsMetadata.Descriptors.SuperBlock;

        /// <summary>
        /// The version number lives in the low four bits of the version word, and the upper bits
        /// are flags. For example, a word of 0x34A5 masks to 5, which makes IsV5 true.
        /// </summary>
        public uint SbVersion => (ushort)m_version & c_xfsSbVersionNumBits;
        public bool IsV5 => SbVersion >= XfsSbVersion5;

        /// <summary>
        /// On V5 the log-v2 bit is not needed, because V5 alone makes this true.
        /// </summary>
        public bool IsLogV2 => IsV5 || m_version.HasFlag(XfsSuperblockVersion.XfsSbVersionLogv2Bit);
        public bool HasNonDefaultSectorSize => m_version.HasFlag(XfsSuperblockVersion.XfsSbVersionSectorBit);
        /// <summary>
        /// m_incompatibleFeatures is read only on V5, so this is false on older superblocks.
        /// </summary>
        public bool IsSparse => m_incompatibleFeatures.HasFlag(XfsSuperBlockIncompatibleFeatures.XfsSbFeatIncompatSpinodes);
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the incompatible ftype flag counts only on V5. The
        /// Features2 ftype flag alone makes this true on any version.
        /// </summary>
        public bool HasInodeTypeInDir => IsV5 && m_incompatibleFeatures.HasFlag(XfsSuperBlockIncompatibleFeatures.XfsSbFeatIncompatFType) ||
                                         Features2.HasFlag(XfsSuperblockFeatures2.XfsSbVersion2FType);

        #endregion

        #region Constants from linux implementation

        /// <summary>
        /// Validate rejects any SbVersion below 2. Reaching 5 makes the constructor read the
        /// extended fields from offset 208 onward.
        /// </summary>
        public const uint XfsSbVersion2 = 2;
        public const uint XfsSbVersion5 = 5;

        /// <summary>
        /// (XFSB)
        /// </summary>
        private const uint c_xfsSbMagic = 0x58465342;

        private const uint c_xfsSbVersionNumBits = 0xF;   /* version number         */

        #endregion

        public readonly uint BlockSize;
        public readonly ulong LogStart;
        public readonly ulong RootInode;
        public readonly uint AgBlocks;
        public readonly uint AgCount;
        public readonly uint LogBlocks;
        public readonly uint SectorSize;
        public readonly ushort LogSectorSize;
        public readonly ushort InodeSize;
        public readonly string FilesystemName;
        public readonly byte BlockSizeLog2;
        public readonly byte SectorSizeLog2;
        public readonly byte LogSectorSizeLog2;
        public readonly byte InodesPerBlockLog2;
        public readonly byte AgBlocksLog2;
        public readonly byte DirBlockLog2;
        /// <summary>
        /// Stays zero unless the version word has the more-bits flag set.
        /// </summary>
        public readonly XfsSuperblockFeatures2 Features2;

        private readonly uint m_magic;
        private readonly ulong m_dataBlocks;
        private readonly ulong m_realtimeBlocks;
        private readonly ulong m_realtimeExtents;
        private readonly Guid m_uniqueId;
        private readonly ulong m_realtimeBitmapInode;
        private readonly ulong m_realtimeSummaryInode;
        private readonly uint m_realtimeExtentSize;
        private readonly uint m_realtimeBitmapBlocks;

        /// <summary>
        /// Holds both the version number and the feature flag bits that decide which optional
        /// fields get read.
        /// </summary>
        private readonly XfsSuperblockVersion m_version;
        private readonly ushort m_inodesPerBlock;
        private readonly byte m_inodeSizeLog2;
        private readonly byte m_realtimeExtentsLog2;
        private readonly byte m_inProgress;
        private readonly byte m_inodesMaxPercent;
        private readonly ulong m_allocatedInodes;
        private readonly ulong m_freeInodes;
        private readonly ulong m_freeDataBlocks;
        private readonly ulong m_freeRealtimeExtents;
        private readonly ulong m_userQuotaInode;
        private readonly ulong m_groupQuotaInode;
        private readonly XfsSuperblockQuota m_quotaFlags;

        private readonly byte m_flags;
        private readonly byte m_sharedVersionNumber;
        private readonly uint m_inodeChunkAlignment;
        private readonly uint m_unit;
        private readonly uint m_width;

        private readonly uint m_logUnitSize;
        private readonly uint m_badFeatures2;
        private readonly uint m_compatibleFeatures;
        private readonly XfsSuperBlockReadOnlyCompatibleFeatures m_readOnlyCompatibleFeatures;
        private readonly XfsSuperBlockIncompatibleFeatures m_incompatibleFeatures;
        private readonly uint m_logIncompatibleFeatures;
        private readonly uint m_crc;
        private readonly uint m_sparseInodeAlignment;
        private readonly ulong m_projectQuotaInode;
        private readonly long m_lsn;

        private readonly Guid m_metaUuid;

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public SuperBlock(byte[] block)
        {
            // The magic is stored before ValidateMagic runs, because that method compares against
            // the field rather than rereading it.
            m_magic = BigEndian.ToUInt32(block, 0);
            // Runs before any other field is parsed, so a block that is not a superblock stops
            // here. The check reads four bytes at offset 512, so the block must be at least 516
            // bytes long.
            ValidateMagic(block);

            BlockSize = BigEndian.ToUInt32(block, 4);
            m_dataBlocks = BigEndian.ToUInt64(block, 8);
            m_realtimeBlocks = BigEndian.ToUInt64(block, 16);
            m_realtimeExtents = BigEndian.ToUInt64(block, 24);
            m_uniqueId = BigEndian.ToGuid(block, 32);
            LogStart = BigEndian.ToUInt64(block, 48);
            RootInode = BigEndian.ToUInt64(block, 56);
            m_realtimeBitmapInode = BigEndian.ToUInt64(block, 64);
            m_realtimeSummaryInode = BigEndian.ToUInt64(block, 72);
            m_realtimeExtentSize = BigEndian.ToUInt32(block, 80);
            AgBlocks = BigEndian.ToUInt32(block, 84);
            AgCount = BigEndian.ToUInt32(block, 88);
            m_realtimeBitmapBlocks = BigEndian.ToUInt32(block, 92);
            LogBlocks = BigEndian.ToUInt32(block, 96);
            m_version = (XfsSuperblockVersion)BigEndian.ToUInt16(block, 100);
            SectorSize = BigEndian.ToUInt16(block, 102);
            InodeSize = BigEndian.ToUInt16(block, 104);
            m_inodesPerBlock = BigEndian.ToUInt16(block, 106);
            // Reads up to 12 bytes at offset 108 and stops at the first NUL.
            FilesystemName = BigEndian.GetNullTerminatedString(block, 108, 12);
            BlockSizeLog2 = block[120];
            SectorSizeLog2 = block[121];
            m_inodeSizeLog2 = block[122];
            InodesPerBlockLog2 = block[123];
            AgBlocksLog2 = block[124];
            m_realtimeExtentsLog2 = block[125];
            m_inProgress = block[126];
            m_inodesMaxPercent = block[127];
            m_allocatedInodes = BigEndian.ToUInt64(block, 128);
            m_freeInodes = BigEndian.ToUInt64(block, 136);
            m_freeDataBlocks = BigEndian.ToUInt64(block, 144);
            m_freeRealtimeExtents = BigEndian.ToUInt64(block, 152);
            // The quota inodes and flags are read only when the quota bit is set; otherwise they
            // keep their default of zero.
            if (m_version.HasFlag(XfsSuperblockVersion.XfsSbVersionQuotaBit))
            {
                m_userQuotaInode = BigEndian.ToUInt64(block, 160);
                m_groupQuotaInode = BigEndian.ToUInt64(block, 168);
                m_quotaFlags = (XfsSuperblockQuota)BigEndian.ToUInt16(block, 176);
            }
            m_flags = block[178];
            m_sharedVersionNumber = block[179];
            m_inodeChunkAlignment = BigEndian.ToUInt32(block, 180);
            m_unit = BigEndian.ToUInt32(block, 184);
            m_width = BigEndian.ToUInt32(block, 188);
            DirBlockLog2 = block[192];
            LogSectorSizeLog2 = block[193];
            LogSectorSize = BigEndian.ToUInt16(block, 194);
            // The log unit size is read only when the log-v2 bit itself is set in the version
            // word.
            if (m_version.HasFlag(XfsSuperblockVersion.XfsSbVersionLogv2Bit))
            {
                m_logUnitSize = BigEndian.ToUInt32(block, 196);
            }
            if (m_version.HasFlag(XfsSuperblockVersion.XfsSbVersionMoreBitsBit))
            {
                Features2 = (XfsSuperblockFeatures2)BigEndian.ToUInt32(block, 200);
            }
            m_badFeatures2 = BigEndian.ToUInt32(block, 204);
            // The V5-only fields run up to byte 264, where the 16-byte GUID at 248 ends. That
            // matches SizeOnDisk.SuperBlock, and the CRC at 224 matches ChecksumOffset.SuperBlock.
            if (IsV5)
            {
                m_compatibleFeatures = BigEndian.ToUInt32(block, 208);
                m_readOnlyCompatibleFeatures = (XfsSuperBlockReadOnlyCompatibleFeatures)BigEndian.ToUInt32(block, 212);
                m_incompatibleFeatures = (XfsSuperBlockIncompatibleFeatures)BigEndian.ToUInt32(block, 216);
                m_logIncompatibleFeatures = BigEndian.ToUInt32(block, 220);
                m_crc = BigEndian.ToUInt32(block, 224);
                m_sparseInodeAlignment = BigEndian.ToUInt32(block, 228);
                m_projectQuotaInode = BigEndian.ToUInt32(block, 232);
                m_lsn = BigEndian.ToUInt32(block, 240);
                m_metaUuid = BigEndian.ToGuid(block, 248);
            }
            // Validate reads most of the fields above, so it must run after them. It throws before
            // the log call, so only superblocks that pass are logged.
            Validate();
            s_logger.Info(ToString());
        }

        /// <summary>
        /// Throws unless the first four bytes match the expected magic. It also throws when the
        /// four bytes at offset 512 hold that same value.
        /// </summary>
        private void ValidateMagic(byte[] block)
        {
            if (!m_magic.Equals(c_xfsSbMagic))
            {
                throw new BadPartitionMetadata($"xfs sb magic number wrong : {m_magic} expected {c_xfsSbMagic}");
            }
            uint possibleBadEndianMagic = BigEndian.ToUInt32(block, 512);
            if (m_magic.Equals(possibleBadEndianMagic))
            {
                throw new BadPartitionMetadata($"xfs sb magic number is equal to offset 512 : {possibleBadEndianMagic}");
            }
        }

        /// <summary>
        /// Sealed, and used by the constructor for its Info log line. It prints a subset of the
        /// fields only.
        /// </summary>
        public sealed override string ToString()
        {
            return
                $"MagicNum=0x{m_magic:X}, BlockSize={BlockSize}, DataBlocks={m_dataBlocks}, RealtimeBlocks={m_realtimeBlocks}, " +
                $"RealtimeExtents={m_realtimeExtents}, UniqueId={m_uniqueId}, AgBlocks={AgBlocks}, AgCount={AgCount}, " +
                $"RealtimeBitmapBlocks={m_realtimeBitmapBlocks}, LogBlocks={LogBlocks}, Version={m_version}, SectorSize={SectorSize}, " +
                $"InodeSize={InodeSize}, InodesPerBlock={m_inodesPerBlock}, FilesystemName={FilesystemName}, " +
                $"InodesMaxPercent={m_inodesMaxPercent}, AllocatedInodes={m_allocatedInodes}, FreeInodes={m_freeInodes}, " +
                $"FreeDataBlocks={m_freeDataBlocks}, FreeRealtimeExtents={m_freeRealtimeExtents}, " +
                $"Unit={m_unit}, Width={m_width}";
        }

        /// <summary>
        /// The checks run in order and the first mismatch throws, so the message names only that
        /// one field.
        /// </summary>
        private void Validate()
        {
            if (SbVersion < XfsSbVersion2)
            {
                throw new BadPartitionMetadata($"xfs sb Version : {SbVersion} expected {XfsSbVersion2} and higher");
            }
            // Uses integer division. For example, BlockSize 4096 with InodeSize 512 requires
            // exactly 8 inodes per block.
            if (!(m_inodesPerBlock == BlockSize / InodeSize))
            {
                throw new BadPartitionMetadata($"xfs sb InodesPerBlock : {m_inodesPerBlock} expected {BlockSize / InodeSize}");
            }

            // The block size must be an exact power of two matching its stored log2. For example,
            // 4096 needs BlockSizeLog2 12.
            int expected = 1 << BlockSizeLog2;
            if (!(BlockSize == expected))
            {
                throw new BadPartitionMetadata($"xfs sb BlockSizeLog2 : {BlockSize} expected {expected}");
            }

            expected = 1 << SectorSizeLog2;
            if (!(SectorSize == expected))
            {
                throw new BadPartitionMetadata($"xfs sb SectorSizeLog2 : {SectorSize} expected {expected}");
            }

            expected = 1 << m_inodeSizeLog2;
            if (!(InodeSize == expected))
            {
                throw new BadPartitionMetadata($"xfs sb InodeSizeLog2 : {InodeSize} expected {expected}");
            }

            // Inodes per block must also be a power of two. For example, 8 needs
            // InodesPerBlockLog2 3.
            expected = 1 << InodesPerBlockLog2;
            if (!(m_inodesPerBlock == expected))
            {
                throw new BadPartitionMetadata($"xfs sb InodesPerBlockLog2 : {m_inodesPerBlock} expected {expected}");
            }

            // The stored log2 must equal the rounded-up log2 of AgBlocks. For example, 1000 blocks
            // gives about 9.97, which rounds up to 10, and 1024 gives exactly 10.
            double tempExpected = Math.Ceiling(Math.Log(AgBlocks, 2));
            // The <= 0 test on the absolute difference passes only on exact equality.
            if (!(Math.Abs(AgBlocksLog2 - tempExpected) <= 0))//c math library doublues comparisions
            {
                throw new BadPartitionMetadata($"xfs sb AgBlocksLog2 : {AgBlocksLog2} expected {tempExpected}");
            }

            expected = 1 << m_realtimeExtentsLog2;
            // Skipped when there are no realtime extents. Otherwise the count shifted right by the
            // log2 must leave exactly 1; for example, 8 extents with log2 3 passes. expected only
            // feeds the message.
            if (!m_realtimeExtents.Equals(0) && (m_realtimeExtents >> m_realtimeExtentsLog2) != 1)
            {
                throw new BadPartitionMetadata($"xfs sb RealtimeExtentsLog2 : {m_realtimeExtents} expected {expected}");
            }

            // Any nonzero shared version number is rejected.
            if (m_sharedVersionNumber != 0)
            {
                throw new BadPartitionMetadata($"xfs sb SharedVersionNumber wrong : {m_sharedVersionNumber} expected 0");
            }
        }
    }
}
