using System;

namespace ExtSharp
{
    // Documented in e2fsProgs header 'ext2_fs.h'.
    [Flags]
    internal enum CompatFeatures : int
    {
        /// <summary>
        /// Compat bits may be combined; an implementation that does not know one can still read and
        /// write the filesystem.
        /// </summary>
        COMPAT_DIR_PREALLOC    = 0x0001, // directory preallocation
        COMPAT_IMAGIC_INODES   = 0x0002,
        COMPAT_HAS_JOURNAL     = 0x0004, // file system has a journal
        COMPAT_EXT_ATTR        = 0x0008, // extended inode attributes (ACLs and such)
        COMPAT_RESIZE_INODE    = 0x0010, // reserved GDT blocks for filesystem expansion
        COMPAT_DIR_INDEX       = 0x0020, // use hashed b-trees to speed up name lookups
        COMPAT_LAZY_BG         = 0x0040,
        COMPAT_EXCLUDE_INODE   = 0x0080, // "Exclude" inode for snapshots
        COMPAT_EXCLUDE_BITMAP  = 0x0100, // "Exclude" bitmap for snapshots
    }
}
