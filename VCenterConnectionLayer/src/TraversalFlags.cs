using System;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// NoTraversal reaches the root and its direct children; FullTraversal walks every container
    /// below the root. WithoutFolders leaves out the hops from a datacenter into its vm, host,
    /// datastore and network folders.
    /// </summary>
    [Flags]
    public enum TraversalFlags
    {
        NoTraversal = 0,
        FullTraversal = 1,
        WithoutFolders = 2,
        NoTraversalWithoutFolders = NoTraversal | WithoutFolders,
        FullTraversalWithoutFolders = FullTraversal | WithoutFolders
    }
}
