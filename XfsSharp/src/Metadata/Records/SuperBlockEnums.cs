using System;

namespace XfsSharp.Metadata.Records
{
    /// <summary>
    /// The low 4 bits hold the version number and the rest are feature bits; mask with
    /// XfsSbVersionNumBits to get the version.
    /// </summary>
    [Flags]
    internal enum XfsSuperblockVersion : ushort
    {
        /* Supported values using VERSION 4 filesystems. */
        XfsSbVersionNumBits       = 0x000f, /* basic version identifier */
        /// <summary>
        /// 0xfff0 covers every bit above the version number.
        /// </summary>
        XfsSbVersionAllFBits      = 0xfff0, /* Irix attributes */
        XfsSbVersionAttrBit       = 0x0010, /* inodes can have attributes */
        XfsSbVersionNlinkBit      = 0x0020, /* wider link counts */
        XfsSbVersionQuotaBit      = 0x0040, /* filesystem has quota support (old - xfsprogs <= 3.0.3) */
        XfsSbVersionAlignBit      = 0x0080, /* inode chunk alignment */
        XfsSbVersionDalignBit     = 0x0100, /* stripe or raid unit alignment */
        XfsSbVersionSharedBit     = 0x0200, /* shared superblocks */
        XfsSbVersionLogv2Bit      = 0x0400, /* extended log stripe units */
        XfsSbVersionSectorBit     = 0x0800, /* differing superblock sector unit */
        XfsSbVersionExtflgBit     = 0x1000, /* unwritten extents (only in SB in XFS kernel) */
        XfsSbVersionDirv2Bit      = 0x2000, /* version 2 directory blocks (only in SB in XFS kernel) */
        XfsSbVersionBorgBit       = 0x4000, /* can break alignment constraints */
        XfsSbVersionMoreBitsBit   = 0x8000, /* more version flags in sb_features2 */
        /// <summary>
        /// 0xfdff is every bit except SharedBit (0x0200).
        /// </summary>
        XfsSbVersionOkBits        = 0xfdff, /* supported VERSION 4 bits */
    }

    [Flags]
    internal enum XfsSuperblockQuota : ushort
    {
        XfsUQuotaAcct   = 0x0001, /* user quota accounting */
        XfsUQuotaEnfd   = 0x0002, /* user quota limits enforcement */
        XfsUQuotaChkd   = 0x0004, /* quotacheck run on usrquotino */
        XfsPQuotaAcct   = 0x0008, /* project quota accounting */
        XfsOQuotaEnfd   = 0x0010, /* other (grp/prj) quota limits enforcement - kernel only */
        XfsOQuotaChkd   = 0x0020, /* other (grp/prj) quotacheck - kernel only */
        XfsGQuotaAcct   = 0x0040, /* group quota accounting */
        XfsGQuotaEnfd   = 0x0080, /* group quota limits enforcement */
        XfsGQuotaChkd   = 0x0100, /* quotacheck run on grpquotino */
        XfsPQuotaEnfd   = 0x0200, /* project quota limits enforcement - shares bit with GQUOTINO */
        XfsPQuotaChkd   = 0x0400, /* quotacheck run on prjquotino. - shares bit with GQUOTCHK */
        XfsAllQuotaAcct = (XfsUQuotaAcct | XfsGQuotaAcct | XfsPQuotaAcct),
        XfsAllQuotaEnfd = (XfsUQuotaEnfd | XfsGQuotaEnfd | XfsPQuotaEnfd),
        XfsAllQuotaChkd = (XfsUQuotaChkd | XfsGQuotaChkd | XfsPQuotaChkd),
        /// <summary>
        /// Leaves out the kernel-only bits 0x0010 and 0x0020.
        /// </summary>
        XfsMountQuotaAll = (XfsUQuotaAcct | XfsUQuotaEnfd | XfsUQuotaChkd |
                            XfsGQuotaAcct | XfsGQuotaEnfd | XfsGQuotaChkd |
                            XfsPQuotaAcct | XfsPQuotaEnfd | XfsPQuotaChkd),
    }

    [Flags]
    internal enum XfsSuperBlockCompatibleFeatures : uint
    {
        /// <summary>
        /// No compatible feature is known, so any set bit counts as unknown.
        /// </summary>
        XfsSbFeatCompatAll = 0,
        XfsSbFeatCompatUnknown = 0xFFFFFFFF
    }

    [Flags]
    internal enum XfsSuperBlockReadOnlyCompatibleFeatures : uint
    {
        XfsSbFeatRoCompatFinobt = (1 << 0), /* free inode btree */
        XfsSbFeatRoCompatRmapbt = (1 << 1), /* reverse map btree */
        XfsSbFeatRoCompatReflink = (1 << 2), /* reflinked files */
        XfsSbFeatRoCompatAll =
            (XfsSbFeatRoCompatFinobt | XfsSbFeatRoCompatRmapbt | XfsSbFeatRoCompatReflink),
        /// <summary>
        /// 0xFFFFFFF8 is the complement of the three known bits (0x7).
        /// </summary>
        XfsSbFeatRoCompatUnknown = 0xFFFFFFF8
    }

    [Flags]
    internal enum XfsSuperBlockIncompatibleFeatures : uint
    {
        XfsSbFeatIncompatFType = (1 << 0), /* filetype in dirent */
        XfsSbFeatIncompatSpinodes = (1 << 1), /* sparse inode chunks */
        XfsSbFeatIncompatMetaUUID = (1 << 2), /* metadata UUID */
        XfsSbFeatIncompatAll =
            (XfsSbFeatIncompatFType | XfsSbFeatIncompatSpinodes | XfsSbFeatIncompatMetaUUID),
        /// <summary>
        /// 0xFFFFFFF8 is the complement of the three known bits (0x7).
        /// </summary>
        XfsSbFeatIncompatUnknown = 0xFFFFFFF8
    }

    [Flags]
    internal enum XfsSuperBlockLogIncompatibleFeatures : uint
    {
        /// <summary>
        /// No log-incompatible feature is known, so any set bit counts as unknown.
        /// </summary>
        XfsSbFeatInCompatLogAll = 0,
        XfsSbFeatInCompatLogUnknown = 0xFFFFFFFF
    }

    [Flags]
    internal enum XfsSuperblockFeatures2 : UInt32
    {
        XfsSbVersion2Reserved1Bit = 0x00000001U,
        XfsSbVersion2LazySbCountBit = 0x00000002U,  /* Superblock counters */
        XfsSbVersion2Reserved4Bit = 0x00000004U,
        XfsSbVersion2Attr2Bit = 0x00000008U,
        XfsSbVersion2ParentBit = 0x00000010U,       /* parent pointers */
        XfsSbVersion2ProjId32Bit = 0x00000080U,     /* 32 bit project id */
        XfsSbVersion2CrcBit = 0x00000100U,          /* CRC enabled */
        XfsSbVersion2FType = 0x00000200U,

        /* Mask for all supported features */
        XfsSbVersion2OkBits =
            (XfsSbVersion2LazySbCountBit | XfsSbVersion2Attr2Bit | XfsSbVersion2ProjId32Bit |
                XfsSbVersion2FType)
    }
}
