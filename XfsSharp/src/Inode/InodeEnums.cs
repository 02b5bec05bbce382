using System;

namespace XfsSharp.Inode
{
    /// <summary>
    /// Bit values of the 16-bit inode flags field; several can be set together.
    /// </summary>
    [Flags]
    internal enum InodeFlags : ushort
    {
        None        = 0,
        Realtime    = 1 << 0,
        Prealloc    = 1 << 1,
        NewRtBitmap = 1 << 2,
        Immutable   = 1 << 3,
        Append      = 1 << 4,
        Sync        = 1 << 5,
        NoAtime     = 1 << 6,
        NoDump      = 1 << 7,
        RtInherit   = 1 << 8,
        ProjInherit = 1 << 9,
        NoSymlinks  = 1 << 10,
        ExtentSize  = 1 << 11,
        ExtentSizeInherit = 1 << 12,
        NoDefrag    = 1 << 13,
        FileStream  = 1 << 14
    }
    
    /// <summary>
    /// The on-disk format of the inode.
    /// </summary>
    internal enum InodeFormat : byte
    {
        /// <summary>
        /// The numbers are the on-disk format codes, so they must not be reordered or renumbered.
        /// </summary>
        Dev    = 0, // xfs_dev_t
        Local  = 1, // bulk data
        Extents = 2, // struct xfs_bmbt_rec
        Btree   = 3, // struct xfs_bmdr_block
        Uuid    = 4, // mount point value
        Rmap    = 5
    };
}
