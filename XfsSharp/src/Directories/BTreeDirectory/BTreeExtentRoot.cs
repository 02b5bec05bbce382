/*
 * Reads the root of an inode's extent btree from the inode's data fork and gathers every extent it
 * leads to. The root holds a 16-bit level and a 16-bit record count, followed by keys and pointers
 * that BTreeExtentNode.ReadKeysAndPointers parses from offset 4. GetAllExtents reads each
 * pointed-to block and asks its node for its extents.
 */
using System;
using System.Collections.Generic;
using CommonFsSharp.Util;
using XfsSharp.Inode;
using XfsSharp.Inode.Extents;
using XfsSharp.Metadata.Records;

namespace XfsSharp.Directories.BTreeDirectory
{
    internal class BTreeExtentRoot 
    {
        private readonly UInt16 m_level;    // Level in the BTree
        private readonly UInt16 m_numberOfRecords;    // Number of extents
        private readonly UInt64[] m_keys;       // Not required, provides block-number of logical first offset (sequential order)
        private readonly UInt64[] m_pointers;   // Points to extent block
        private readonly XfsInode m_inode;
        public BTreeExtentRoot(XfsInode inode)
        {
            m_inode = inode ?? throw new ArgumentNullException(nameof(inode));
            byte[] block = inode.DataFork;
            uint offset = 0;
            m_level = BigEndian.ToUInt16(block, offset);
            m_numberOfRecords = BigEndian.ToUInt16(block, offset + 2);
            offset += 4;

            (m_keys, m_pointers) = BTreeExtentNode.ReadKeysAndPointers(block, offset, m_numberOfRecords);
        }

        public List<Extent> GetAllExtents()
        {
            List<IBTreeExtentNode> extentNodes = new(m_numberOfRecords);
            bool isV5 = m_inode.Partition.SuperBlock.SbVersion == SuperBlock.XfsSbVersion5;
            for (int i = 0; i < m_numberOfRecords; ++i)
            {
                byte[] extentBlock = m_inode.Partition.ReadBlock(m_pointers[i], m_inode.Partition.SuperBlock.BlockSize);
                // Level 1 means each child is a leaf, otherwise an inner node. The V5 classes are
                // chosen when the superblock version equals version 5.
                IBTreeExtentNode node = m_level == 1 ?
                    (isV5 ? new BTreeExtentLeafV5(m_inode.Partition, extentBlock) : new BTreeExtentLeaf(m_inode.Partition, extentBlock))
                    : (isV5 ? new BTreeExtentNodeV5(m_inode.Partition, extentBlock) : new BTreeExtentNode(m_inode.Partition, extentBlock));

                extentNodes.Add(node);
            }

            List<Extent> allExtents = new();
            // Extents are concatenated in pointer order; with zero records the result is an empty
            // list.
            foreach (var extent in extentNodes)
            {
                allExtents.AddRange(extent.GetExtents());
            }

            return allExtents;
        }


    }
}
