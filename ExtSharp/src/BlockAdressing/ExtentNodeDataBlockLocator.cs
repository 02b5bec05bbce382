/*
 * Parses one node of an ext4 extent tree, either from bytes passed in or from a node block read
 * from disk, checks its header, and builds a child locator for each 12-byte entry. Index entries
 * create nested nodes one level lower, and leaf entries create ExtentLeafDataBlockLocator objects.
 * Lookups then binary-search those children by logical block through the base class.
 */
using System;
using CommonFsSharp;


namespace ExtSharp.BlockAdressing
{
    // https://ext4.wiki.kernel.org/index.php/Ext4_Disk_Layout#Extent_Tree
    // https://www.kernel.org/doc/html/latest/filesystems/ext4/dynamic.html#index-nodes
    internal class ExtentNodeDataBlockLocator : IndirectDataBlockLocatorAbstract
    {
        // The extent tree is at most 5 levels deep (see Ext4_Disk_Layout#Extent_Tree).
        private const int MaxExtentDepth = 5;

        /// <summary>
        /// -1 means the depth is not checked. Child nodes get the parent's depth minus one, so a
        /// node found at the wrong level is rejected.
        /// </summary>
        private readonly int m_expectedDepth = -1;

        /// <summary>
        /// Builds a node from bytes already in memory. Because this constructor is protected, only
        /// derived types can build a node this way.
        /// </summary>
        protected ExtentNodeDataBlockLocator(ExtInode extInode, byte[] dataArr)
            : base(12)
        {
            var partialArr = new PartialArray(dataArr);
            Init(extInode, startOffsetBlocks: 0, partialArr, null);
        }


        private ExtentNodeDataBlockLocator(ExtInode extInode, ulong offsetBlocks)
            : base(12)
        {
            Init(extInode, startOffsetBlocks: 0, blockOffsetInDiskInBlocks: offsetBlocks, action: null);
            return;
        }


        /// <summary>
        /// Builds a child node: the base Init reads the node block at offsetBlocks and then calls
        /// the override below. The depth must be set before Init, since the override reads it while
        /// parsing.
        /// </summary>
        private ExtentNodeDataBlockLocator(ExtInode extInode, ulong offsetBlocks, int expectedDepth)
            : base(12)
        {
            m_expectedDepth = expectedDepth;
            Init(extInode, startOffsetBlocks: 0, blockOffsetInDiskInBlocks: offsetBlocks, action: null);
        }

        /// <summary>
        /// The action passed in is replaced, because whether an entry becomes an index or a leaf
        /// depends on the header's depth.
        /// </summary>
        protected override void Init(ExtInode extInode, ulong startOffsetBlocks, PartialArray mainPa, Func<ulong, PartialArray, IDataBlockLocator> action)
        {
            //struct ext4_extent_header {
            //    __le16	eh_magic;	/* probably will support different formats */
            //    __le16	eh_entries;	/* number of valid entries */
            //    __le16	eh_max;		/* capacity of store in entries */
            //    __le16	eh_depth;	/* has tree real underlying blocks? */
            //    __le32	eh_generation;	/* generation of the tree */
            //}

            //- If `eh_depth` is 0, then `eh_entries` describes the number of `ext4_extent` entries following the header.
            //- If `eh_depth` is >0, then `eh_entries` describes the number of `ext4_extent_idx` entries following the header.

            var magic = mainPa.ToUInt16(0);

            if (magic != 0xF30A)
                throw new Exception("Bad magic number");

            var eh_entries = mainPa.ToUInt16(2);
            var eh_depth = mainPa.ToUInt16(6);

            if (eh_depth > MaxExtentDepth)
                throw new Exception(string.Format("Bad extent tree depth ({0})", eh_depth));

            if (m_expectedDepth >= 0 && eh_depth != m_expectedDepth)
                throw new Exception(string.Format("Extent node depth ({0}) does not match expected depth ({1})", eh_depth, m_expectedDepth));

            // Each index or extent entry is 12 bytes. For example, 4 entries need 48 bytes after
            // the 12-byte header, so at least 60 bytes in total.
            int newLength = eh_entries * 12;

            if (mainPa.Length < newLength + 12)
                throw new Exception(string.Format("mainPa.Length ({0}) < newLength ({1})+12", mainPa.Length, newLength));

            // A node with no entries leaves m_pointers null, so IsEmpty is true and every lookup
            // reports the block as unmapped.
            if (newLength == 0)
                return;

            // Entries start right after the 12-byte header, and only eh_entries of them are taken,
            // so unused slots in the node are never parsed.
            var itemsPa = new PartialArray(mainPa.Arr, mainPa.Offset + 12, newLength);

            if (eh_depth > 0)
            {
                action = delegate (ulong myStart, PartialArray myPa)
                {
                    // The child block number is the 32-bit value at byte 4 plus the 16-bit value
                    // at byte 8, placed above bit 32 to form a 48-bit number.
                    var ee_start = myPa.ToUInt32(4) + ((ulong)myPa.ToUInt16(8) << 32);
                    return new ExtentNodeDataBlockLocator(extInode, ee_start, eh_depth - 1);
                };
            }
            else
            {
                action = delegate (ulong myStart, PartialArray myPa)
                {
                    return new ExtentLeafDataBlockLocator(extInode, myPa);
                };
            }

            // Start 0 is passed because each child takes its logical range from its own entry, not
            // from the running offset.
            base.Init(extInode, 0, itemsPa, action);

            if (m_pointers.Length > 0)
            {
                // GetBlockMapping relies on a binary search, so the children must be in ascending
                // order of logical start.
                ValidateSorted();
                StartOffsetBlocks = m_pointers[0].StartOffsetBlocks;
            }
        }

        private void ValidateSorted()
        {
            ulong lastEndOffsetBlocks = 0;

            for (int i = 0; i < m_pointers.Length; i++)
            {
                IDataBlockLocator locator = m_pointers[i];

                if (!(locator.StartOffsetBlocks > lastEndOffsetBlocks))
                {
                    // Only the first child may start at block 0; any later start that is not above
                    // the previous start throws. For example, starts 0, 8, 20 pass, while 0, 8, 8
                    // throw at the third entry.
                    if (!((i == 0) && (locator.StartOffsetBlocks == 0)) || lastEndOffsetBlocks != 0)
                    {
                        throw new Exception("elements not sorted");
                    }
                }

                lastEndOffsetBlocks = locator.StartOffsetBlocks;
            }
        }
    }
}
