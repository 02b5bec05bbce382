namespace XfsSharp.Inode.Extents
{
    /// <summary>
    /// Extent flag enum
    /// </summary>
    /// <remarks>
    /// <link>https://elixir.bootlin.com/linux/latest/source/fs/xfs/libxfs/xfs_bmap_btree.h#L21</link>
    /// </remarks>
    internal enum ExtentFlag : byte
    {
        /// <summary>
        /// The declaration order sets the numeric values 0, 1 and 2.
        /// </summary>
        Normal, // 0 - Written Data
        Unwritten, // 1 - Allocated but not written
        Invalid // 2
    }
}
