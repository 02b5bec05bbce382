/*
 * Holds the block number where one block group's inode table starts; a value of zero marks a group
 * whose inodes cannot be read.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.Log;

namespace ExtSharp
{
    internal class BlockGroupDescriptor
    {
        public ulong InodeTableStartOffsetBlocks;

        public BlockGroupDescriptor(ulong inodeTableStartOffsetBlocks)
        {
            InodeTableStartOffsetBlocks = inodeTableStartOffsetBlocks;
        }
    }
}
