/*
 * Describes where one kind of XFS metadata record keeps its parts: its size, its magic value and
 * width, and the byte offsets of its magic, meta UUID and checksum. The XfsMetadata verification
 * helpers read these values to know where to look.
 */
namespace XfsSharp.Metadata
{
    /// <summary>
    /// Represents XFS metadata record layout
    /// </summary>
    internal class XfsMetadataRecordDescriptor
    {
        public int SizeOnDisk { get; }
        /// <summary>
        /// True means only the low 16 bits of Magic are compared, as two bytes; false means all
        /// four bytes are compared.
        /// </summary>
        public bool HasShortMagic { get; }
        public int MagicOffset { get; }
        public uint Magic { get; }
        public int MetaUuidOffset { get; }
        public int ChecksumOffset { get; }

        /// <summary>
        /// magicOffset defaults to 0 for records whose magic opens the block.
        /// </summary>
        public XfsMetadataRecordDescriptor(int sizeOnDisk, bool hasShortMagic, uint magic, int metaUuidOffset, int checksumOffset, int magicOffset = 0)
        {
            SizeOnDisk = sizeOnDisk;
            HasShortMagic = hasShortMagic;
            Magic = magic;
            ChecksumOffset = checksumOffset;
            MetaUuidOffset = metaUuidOffset;
            MagicOffset = magicOffset;
        }

        public override string ToString()
        {
            return $"{XfsMetadata.Magic.ToString(HasShortMagic, Magic)} - Record Size: {SizeOnDisk}, Offsets: Magic={MagicOffset}, MetaUuid={MetaUuidOffset}, Checksum={ChecksumOffset}";
        }
    }
}
