/*
 * Parses XFS directory blocks into a list of entries. BaseDirectory reads the magic word, skips
 * the best-free area to find where entries start, then walks variable-length records up to an end
 * offset. A record that begins with two 0xFF bytes is treated as unused space and any other as a
 * named entry. BlockDirectory checks the magic for single-block directories and takes the end
 * offset from the leaf tail at the block's end. Each record reports its own Size, which moves the
 * walk forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonFsSharp;
using CommonFsSharp.Util;
using XfsSharp.Metadata.Records;

namespace XfsSharp.Directories.BlockDirectory
{
    internal class BaseDirectory
    {
        private readonly SuperBlock m_superblock;
        private bool IsV5 => m_superblock.IsV5;
        protected readonly uint m_magic;
        private BlockDirectoryDataFree[] m_bestFree;

        public BlockDirectoryData[] Entries;

        public BaseDirectory(byte[] block, SuperBlock superblock)
        {
            m_magic = BigEndian.ToUInt32(block, 0);
            m_superblock = superblock;
        }

        /// <summary>
        /// Returns where entries begin: best-free starts at byte 4 on V4 or 48 on V5, three 4-byte
        /// slots follow, and V5 adds 4 more bytes, giving 16 on V4 and 64 on V5. Callers pass this
        /// result to ParseEntries.
        /// </summary>
        public uint ParseBestFree(byte[] block)
        {
            m_bestFree = new BlockDirectoryDataFree[3];
            uint offset = (uint)(IsV5 ? 48 : 4);

            for (int i = 0; i < m_bestFree.Length; ++i)
            {
                BlockDirectoryDataFree bestFree = new BlockDirectoryDataFree(block, offset);
                m_bestFree[i] = bestFree;
                offset += 4;
            }

            if ( IsV5 )
            {
                offset += 4;
            }

            return offset;
        }

        /// <remarks>
        /// <link>https://elixir.bootlin.com/linux/latest/source/fs/xfs/libxfs/xfs_dir2_block.c#L87</link>
        /// </remarks>
        public void ParseEntries(byte[] block, uint offset, long eof)
        {
            // Every call rebuilds Entries from scratch. A record may end past eof as long as it
            // stays inside the block; the loop simply stops there.
            List<BlockDirectoryData> entries = new();
            while (offset < eof)
            {
                BlockDirectoryData entry;
                if (block[offset] == 0xFF && block[offset + 1] == 0xFF)
                {
                    entry = new BlockDirectoryDataUnused(block, offset);
                }
                else
                {
                    entry = new BlockDirectoryDataEntry(block, offset, m_superblock.HasInodeTypeInDir);
                }

                // A zero size would loop forever on the same offset, and a size past the block end
                // would send the next read outside the array, so both throw.
                if (entry.Size == 0 || (ulong)offset + entry.Size > (ulong)block.Length)
                {
                    throw new BadPartitionMetadata($"xfs directory entry at offset {offset} has invalid size {entry.Size}");
                }

                entries.Add(entry);
                offset += entry.Size;
            }

            Entries = entries.ToArray();
        }
    }

    /// <summary>
    /// Structure of block directory
    /// </summary>
    /// <remarks>
    /// <link>https://elixir.bootlin.com/linux/latest/source/fs/xfs/libxfs/xfs_dir2_block.c#L95</link>
    /// </remarks>
    internal class BlockDirectory : BaseDirectory
    {
        private const uint c_xfsDir2BlockMagic = 0x58443242; // XD2B
        private const uint c_xfsDir3BlockMagic = 0x58444233; // XDB3

        private readonly uint m_leafCount;
        private readonly uint m_leafStale;

        public BlockDirectory(SuperBlock superblock, byte[] block) : base(block, superblock)
        {
            ValidateMagic(superblock.IsV5);

            uint offset = ParseBestFree(block);

            // The last two words of the block are the leaf stale and leaf count, with 8-byte leaf
            // entries before them. Example: a 4096-byte block with 10 leaves gives eof 4096 - 8 -
            // 80 = 4008. The long arithmetic keeps a huge count negative instead of wrapping, so
            // eof < offset throws.
            m_leafStale = BigEndian.ToUInt32(block, block.Length - 4); // -1*4bytes
            m_leafCount = BigEndian.ToUInt32(block, block.Length - 8); // -2*4bytes

            long eof = block.Length - 2*4 - (long)m_leafCount * 8;
            if (eof < offset)
            {
                throw new BadPartitionMetadata($"xfs dir block leaf count wrong : {m_leafCount}");
            }
            ParseEntries(block, offset, eof);
        }

        private void ValidateMagic(bool isV5)
        {
            if (isV5)
            {
                if (!m_magic.Equals(c_xfsDir3BlockMagic))
                {
                    throw new BadPartitionMetadata($"xfs dir3 block magic number wrong : {m_magic} expected {c_xfsDir3BlockMagic}");
                }
            }
            else
            {
                if (!m_magic.Equals(c_xfsDir2BlockMagic))
                {
                    throw new BadPartitionMetadata($"xfs dir2 block magic number wrong : {m_magic} expected {c_xfsDir2BlockMagic}");
                }
            }

        }
    }

    public abstract class BlockDirectoryData
    {
        public abstract uint Size { get; }
    }
    

    /// <summary>
    /// Named entry laid out as an 8-byte inode number, a 1-byte name length, the name bytes, an
    /// optional file-type byte, padding and a 2-byte tag.
    /// </summary>
    internal class BlockDirectoryDataEntry : BlockDirectoryData
    {
        public readonly ulong InodeNumber;
        private readonly byte m_nameLength;
        public readonly byte[] Name;
        private readonly ushort m_tag;

        public override uint Size { get; }

        public BlockDirectoryDataEntry(byte[] block, uint offset, bool hasFileType)
        {
            InodeNumber = BigEndian.ToUInt64(block, offset); //8 bytes
            m_nameLength = block[offset + 8]; //1 byte

            Name = new byte[m_nameLength];
            Array.Copy(block, offset + 9, Name, 0, m_nameLength);

            uint tagOffset = GetTagOffset(hasFileType);
            m_tag = BigEndian.ToUInt16(block, offset + tagOffset); // 2 bytes

            // Padding makes the tag offset plus 2 a multiple of 8, so Size always advances
            // ParseEntries by a multiple of 8 bytes.
            Size = tagOffset + 2 + 0; // +2 bytes for the tag
        }

        /// <summary>
        /// Example: name length 5 without a file-type byte gives 8 + 1 + 5 = 14, (14 + 2) % 8 = 0,
        /// no padding, tag offset 14, Size 16. With it, 15, padding 7, tag offset 22, Size 24.
        /// </summary>
        private uint GetTagOffset(bool hasFileType)
        {
            // Size : inode + namelen + name + file type byte (V5, or V4 with the ftype feature)
            uint size = (uint)(sizeof(ulong) + sizeof(byte) + m_nameLength);
            size += (uint)(hasFileType?1:0);

            uint restAfterTwoAlignment = (size + 2) % 8;

            // Empty space needed for padding to make it 8-byte aligned
            uint padding = 0;
            if ( restAfterTwoAlignment != 0 )
            {
                padding = 8 - restAfterTwoAlignment;
            }

            size += padding;
            return size;
        }

        public override string ToString()
        {
            return $"\"{Encoding.UTF8.GetString(Name)}\" (inode {InodeNumber})";
        }
    }

    internal class BlockDirectoryDataFree
    {
        public BlockDirectoryDataFree(byte[] block, uint offset)
        {
        }
    }

    /// <summary>
    /// Unused region laid out as a 2-byte free tag, a 2-byte length and a tag in its last two
    /// bytes. Size is the length field, so ParseEntries rejects a zero length.
    /// </summary>
    internal class BlockDirectoryDataUnused : BlockDirectoryData
    {
        private readonly ushort m_freeTag;
        private readonly ushort m_length;
        private readonly ushort m_tag;

        public override uint Size => m_length;

        public BlockDirectoryDataUnused(byte[] block, uint offset)
        {
            m_freeTag = BigEndian.ToUInt16(block, offset); // 2 bytes
            m_length = BigEndian.ToUInt16(block, offset + 2); // 2 bytes
            m_tag = BigEndian.ToUInt16(block, offset + m_length - 2); // 2 bytes (u_offset)
        }
    }
}
