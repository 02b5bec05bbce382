/*
 * Contract for an extent btree block that returns the extents under it.
 */
using System.Collections.Generic;
using CommonFsSharp.Util;
using XfsSharp.Inode.Extents;

namespace XfsSharp.Directories.BTreeDirectory
{
    internal interface IBTreeExtentNode
    {
        IList<Extent> GetExtents();
    }
}
