using System.Collections.Generic;
using CommonFsSharp.Util;
using XfsSharp.Inode.Extents;
using XfsSharp.Metadata;

namespace XfsSharp.Directories.BTreeDirectory
{
    /// <summary>
    /// Interior block of an extent B-tree: a 24-byte header (72 bytes in version 5, with the
    /// checksum at byte 64), then keys and child block pointers.
    /// </summary>
    internal class BTreeExtentNode : IBTreeExtentNode
    {
        private const uint c_magic = 0x424D4150;   // BMAP
        private const uint c_magicV5 = 0x424D4133; // BMA3
        private const int c_headerSize = 24;
        private const int c_headerSizeV5 = 72;
        private const int c_checksumOffsetV5 = 64;

        private readonly Xfs m_partition;
        private readonly bool m_isV5;
        private readonly ushort m_level;
        private readonly ulong[] m_keys;
        private readonly ulong[] m_pointers;

        public BTreeExtentNode(Xfs partition, byte[] block) : this(partition, block, false)
        {
        }

        protected BTreeExtentNode(Xfs partition, byte[] block, bool isV5)
        {
            m_partition = partition;
            m_isV5 = isV5;
            ushort numberOfRecords = ReadHeader(partition, block, isV5);
            m_level = BigEndian.ToUInt16(block, 4);
            (m_keys, m_pointers) = ReadKeysAndPointers(block, (uint)HeaderSize(isV5), numberOfRecords);
        }

        public IList<Extent> GetExtents()
        {
            var extents = new List<Extent>();
            foreach (ulong pointer in m_pointers)
            {
                byte[] block = m_partition.ReadBlock(pointer, m_partition.SuperBlock.BlockSize);
                IBTreeExtentNode child = m_level == 1 ?
                    (m_isV5 ? new BTreeExtentLeafV5(m_partition, block) : new BTreeExtentLeaf(m_partition, block))
                    : (m_isV5 ? new BTreeExtentNodeV5(m_partition, block) : new BTreeExtentNode(m_partition, block));
                extents.AddRange(child.GetExtents());
            }
            return extents;
        }

        /// <summary>
        /// Keys fill the first half of the space after the header and pointers the second half,
        /// however many records are in use.
        /// </summary>
        public static (ulong[] keys, ulong[] pointers) ReadKeysAndPointers(byte[] block, uint offset, ushort count)
        {
            int pointersOffset = (int)offset + (block.Length - (int)offset) / 16 * 8;
            var keys = new ulong[count];
            var pointers = new ulong[count];
            for (int i = 0; i < count; ++i)
            {
                keys[i] = BigEndian.ToUInt64(block, (int)offset + i * 8);
                pointers[i] = BigEndian.ToUInt64(block, pointersOffset + i * 8);
            }
            return (keys, pointers);
        }

        internal static int HeaderSize(bool isV5)
        {
            return isV5 ? c_headerSizeV5 : c_headerSize;
        }

        /// <summary>
        /// Checks the magic (and the checksum in version 5) and returns the record count.
        /// </summary>
        internal static ushort ReadHeader(Xfs partition, byte[] block, bool isV5)
        {
            XfsMetadata.Magic.ValidateMagic(block, 0, block.Length, false, isV5 ? c_magicV5 : c_magic);
            if (isV5)
            {
                XfsMetadata.Checksum.ValidateChecksumWhenEnabled(block, (int)partition.SuperBlock.BlockSize, c_checksumOffsetV5);
            }
            return BigEndian.ToUInt16(block, 6);
        }
    }
}
