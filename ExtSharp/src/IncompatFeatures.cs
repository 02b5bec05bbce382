using System;

namespace ExtSharp
{
    // Documented in e2fsProgs header 'ext2_fs.h'.
    [Flags]
    internal enum IncompatFeatures : int
    {
        /// <summary>
        /// A reader that does not understand any incompat bit that is set must refuse to mount the
        /// filesystem at all.
        /// </summary>
        FEATURE_INCOMPAT_COMPRESSION     = 0x0001, // Disk/File compression is used
        FEATURE_INCOMPAT_FILETYPE        = 0x0002, // Directory entries have file-type information
        FEATURE_INCOMPAT_RECOVER         = 0x0004, // File system needs to recover
        FEATURE_INCOMPAT_JOURNAL_DEV     = 0x0008, // File system uses a journal device
        FEATURE_INCOMPAT_META_BG         = 0x0010, // File system has block groups

        /// <summary>
        /// Only with this feature can inodes carry INODE_EXTENTS and store blocks in an extent
        /// tree.
        /// </summary>
        FEATURE_INCOMPAT_EXTENTS         = 0x0040, // File system can use B-tree extents for data storage.

        // The file system can contain potentionally more than 2^32 blocks since the
        // block mapping is done using B-tree extents. It also has new fields to hold
        // the top 16 bits of certain block addresses.
        FEATURE_INCOMPAT_64BIT           = 0x0080,    

        FEATURE_INCOMPAT_MMP             = 0x0100,
        FEATURE_INCOMPAT_FLEX_BG         = 0x0200,
        FEATURE_INCOMPAT_DIRDATA         = 0x1000,

        // This feature flag is used to avoid problems with older versions of ext3fs and
        // ext4fs which don't understand extents. It changes the algorithm to calculate
        // inode checksums to use much less endian-dependent bytes in inodes that have
        // extents.
        FEATURE_INCOMPAT_BG_USE_META_CSUM = 0x2000,

        FEATURE_INCOMPAT_LARGEDIR        = 0x4000,    /* >2GB or 3-lvl htree */      
        FEATURE_INCOMPAT_INLINEDATA      = 0x8000    /* data in inode */
    }
}
