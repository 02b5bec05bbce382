using System;

namespace ExtSharp
{
    [Flags]
    internal enum RoCompatFeatures : int
    {
        /// <summary>
        /// An unknown ro-compat bit still allows reading, but writing could damage structures the
        /// implementation does not understand.
        /// </summary>
        RO_COMPAT_SPARSE_SUPER           = 0x0001, // Sparse Superblock
        RO_COMPAT_LARGE_FILE             = 0x0002, // Large File Support
        RO_COMPAT_BTREE_DIR              = 0x0004, // B-tree dir
        RO_COMPAT_HUGE_FILE              = 0x0008,
        RO_COMPAT_GDT_CSUM               = 0x0010, // uses GDT checksum
        RO_COMPAT_DIR_NLINK              = 0x0020, // can > 64998 subdirs
        RO_COMPAT_EXTRA_ISIZE            = 0x0040, // Civilised

        // Unknown features
        RO_COMPAT_HAS_SNAPSHOT           = 0x0080,
        RO_COMPAT_QUOTA                  = 0x0100,
        RO_COMPAT_BIGALLOC               = 0x0200,
        RO_COMPAT_METADATA_CSUM          = 0x0400,   // Group descriptors protected by metadata checksums.
    }
}
