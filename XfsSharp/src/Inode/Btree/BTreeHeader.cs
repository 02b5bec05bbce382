using XfsSharp.Metadata;
using XfsSharp.Metadata.Records;

namespace XfsSharp.Inode.Btree
{
    /// <summary>
    /// Header of an inode B-tree block: magic, level, record count and 32-bit siblings; version 5
    /// adds block number, log sequence, UUID, owner and the checksum at byte 52.
    /// </summary>
    internal abstract class BTreeHeader
    {
        private const uint c_magic = 0x49414254;   // IABT
        private const uint c_magicV5 = 0x49414233; // IAB3
        private const int c_checksumOffsetV5 = 52;

        protected BTreeHeader(byte[] block, SuperBlock superBlock)
        {
            XfsMetadata.Magic.ValidateMagic(block, 0, block.Length, false, superBlock.IsV5 ? c_magicV5 : c_magic);
            if (superBlock.IsV5)
            {
                XfsMetadata.Checksum.ValidateChecksumWhenEnabled(block, block.Length, c_checksumOffsetV5);
            }
        }
    }
}
