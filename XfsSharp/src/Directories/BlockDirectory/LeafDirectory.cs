/*
 * Parses a directory data block: it checks the V4 or V5 data magic, skips the best-free area and
 * walks entries up to the block's last byte. Unlike BlockDirectory there is no leaf tail, so eof
 * is the full block length.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Util;
using XfsSharp.Metadata.Records;

namespace XfsSharp.Directories.BlockDirectory
{
    internal class LeafDirectory : BaseDirectory
    {
        public LeafDirectory(SuperBlock superblock, byte[] block) : base(block, superblock)
        {
            ValidateMagic(superblock.IsV5);

            uint offset = ParseBestFree(block);
            int  eof    = block.Length;
            ParseEntries(block, offset, eof);
        }

        private static readonly uint XFS_DIR2_DATA_MAGIC = 0x58443244; // XD2D
        private static readonly uint XFS_DIR3_DATA_MAGIC = 0x58444433; // XDD3

        /// <summary>
        /// Mismatches report both magic values in hexadecimal, whereas BlockDirectory prints them
        /// in decimal.
        /// </summary>
        private void ValidateMagic(bool isV5)
        {
           if (isV5) 
           {
               if (!m_magic.Equals(XFS_DIR3_DATA_MAGIC))
               {
                   throw new BadPartitionMetadata($"XFS dir3 wrong magic number: Expected {XFS_DIR3_DATA_MAGIC:X}, actual {m_magic:X}");
               }
           }
           else
           {
               if (!m_magic.Equals(XFS_DIR2_DATA_MAGIC))
               {
                   throw new BadPartitionMetadata($"XFS dir2 wrong magic number: Expected {XFS_DIR2_DATA_MAGIC:X}, actual {m_magic:X}");
               }
           }
        }
    }

}
