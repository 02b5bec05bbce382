using System;

namespace ExtSharp
{
    /// <summary>
    /// Bits of the inode i_flags field; several may be set at once, so test with a mask rather than
    /// equality. All values fit in the low 32 bits of the ulong.
    /// </summary>
    [Flags]
    internal enum INodeFlags : ulong
    {
        /// <summary>
        /// (0x00000001)
        /// Secure deletion. NOT used
        /// </summary>
        INODE_SECRM         = 0x00000001,

        /// <summary>
        /// (0x00000002)
        /// Undelete. NOT used. 
        /// </summary>
        INODE_UNRM          = 0x00000002,

        /// <summary>
        /// (0x00000004)
        /// Compress file. NOT used. 
        /// </summary>
        INODE_COMPR         = 0x00000004,

        /// <summary>
        /// (0x00000008)
        /// Synchronous updates - must be synchronously updated.
        /// </summary>
        INODE_SYNC          = 0x00000008,

        /// <summary>
        /// (0x00000010)
        /// Immutable file. Immutable files can't be modified.
        /// </summary>
        INODE_IMMUTABLE     = 0x00000010,

        /// <summary>
        /// (0x00000020)
        /// Append Only. 
        /// Compatible model: dir has ACL_APPEND file need ACL_WRITE and ADMIN
        /// </summary>
        INODE_APPEND        = 0x00000020,

        /// <summary>
        /// (0x00000040)
        /// Do not dump file. 
        /// </summary>
        INODE_NODUMP        = 0x00000040,

        /// <summary>
        /// (0x00000080)
        /// Do NOT update atime.
        /// Compatible: dir modify must has ACL_WRITE
        /// </summary>
        INODE_NOATIME       = 0x00000080,
        // Reserved for compression usage...
        INODE_DIRTY         = 0x00000100,

        /// <summary>
        /// (0x00000200)
        /// One or more compressed clusters.
        /// </summary>
        INODE_COMPRBLK      = 0x00000200,
        INODE_NOCOMPR       = 0x00000400,

        /// <summary>
        /// (0x00000800)
        /// Encrypted file flage.
        /// </summary>
        INODE_ENCRYPT       = 0x00000800,

        /// <summary>
        /// (0x00001000)
        /// Hash-indexed directory
        /// </summary>
        INODE_INDEX         = 0x00001000,

        /// <summary>
        /// (0x00002000)
        /// AFS directory
        /// </summary>
        INODE_IMAGIC        = 0x00002000,

        INODE_JOURNAL_DATA  = 0x00004000,      /* file data should be journaled */
        INODE_NOTAIL        = 0x00008000,      /* file tail should not be merged */
        INODE_DIRSYNC       = 0x00010000,      /* dirsync behaviour (directories only) */
        INODE_TOPDIR        = 0x00020000,      /* Top of directory hierarchies */
        /// <summary>
        /// With this flag the inode block count is in filesystem blocks rather than 512-byte
        /// sectors; it goes together with RO_COMPAT_HUGE_FILE.
        /// </summary>
        INODE_HUGE_FILE     = 0x00040000,      /* Set to each huge file */
        /// <summary>
        /// When set, the inode's block area starts with an extent header (magic 0xF30A) instead of
        /// direct and indirect block numbers.
        /// </summary>
        INODE_EXTENTS       = 0x00080000,      /* Inode uses extents */
        INODE_EA_INODE      = 0x00200000,      /* Inode used for large EA */
        INODE_EOFBLOCKS     = 0x00400000,      /* Blocks allocated beyond EOF */
        SNAPFILE            = 0x01000000,      /* Inode is a snapshot */
        SNAPFILE_DELETED    = 0x04000000,      /* Snapshot is being deleted */
        SNAPFILE_SHRUNK     = 0x08000000,      /* Snapshot shrink has completed */

        /// <summary>
        /// File data is read from the inode itself, not through extents or a block map.
        /// </summary>
        INLINE_DATA_FL      = 0x10000000,      /* Inode has inline data. */

        PROJINHERIT_FL      = 0x20000000,      /* Create with parents projid */

        INODE_RESERVED      = 0x80000000       /* reserved for ext4 lib */
    };
}
