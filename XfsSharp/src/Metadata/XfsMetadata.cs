using CommonFsSharp;
using CommonFsSharp.Util;
using System;
using System.Collections.Generic;
using Ixdavan.Infra;
using XfsSharp.Configuration;
using XfsSharp.Metadata.Records;

namespace XfsSharp.Metadata
{
    /// <summary>
    /// Document for XFS metadata verification concepts - http://xfs.org/index.php/XFS_Filesystem_Self-describing_Metadata
    /// The definitions are taken from Linux implementation - https://elixir.bootlin.com/linux/v5.14.7/source/fs/xfs/libxfs/xfs_format.h
    /// </summary>
    internal static class XfsMetadata
    {
        /// <summary>
        /// Maps each record type to its layout descriptor. Only the superblock is registered, so
        /// the dictionary indexer throws KeyNotFoundException for any other type.
        /// </summary>
        public static readonly IReadOnlyDictionary<XfsMetadataRecordType, XfsMetadataRecordDescriptor> MetadataRecords =
            new Dictionary<XfsMetadataRecordType, XfsMetadataRecordDescriptor>
            {
                { XfsMetadataRecordType.SuperBlock, Descriptors.SuperBlock },
            };

        /// <summary>
        /// CRC32C helpers for self-describing metadata. The checksum field is always 4 bytes wide
        /// and is hashed as if it held zeros, so a stored record can be verified in place without
        /// copying it.
        /// </summary>
        public static class Checksum
        {
            /// <summary>
            /// The same seed is used to initialize and to finalize, so the running CRC starts with
            /// every bit set.
            /// </summary>
            private const uint XFS_CRC_SEED = uint.MaxValue;

            /// <summary>
            /// Verifies the metadata buffer integrity by calculating and comparing the checksum.
            /// Assumes the checksum calculation is performed with 4 x 0x00 bytes instead of the actual checksum.
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="checksumOffset">The offset of the checksum within the metadata data buffer</param>
            /// <returns>true if the checksum is valid; false otherwise</returns>
            public static bool VerifyChecksumInBuffer(byte[] buffer, int bufferOffset, int bufferLength, int checksumOffset)
            {
                // The bounds check runs first so the three range updates below stay inside the
                // array. It requires checksumOffset plus 4 to fit within bufferLength.
                ValidateChecksumInBufferArguments(buffer, bufferOffset, bufferLength, checksumOffset);

                // Excellent explanation for Crc32c and how to calculate and verify it - http://reveng.sourceforge.net/crc-catalogue/17plus.htm#crc.cat.crc-32c

                uint crc = Crc32C.InitializeChecksum(XFS_CRC_SEED);
                // Hashes only the bytes before the checksum field. With checksumOffset 224, this
                // covers record bytes 0 to 223.
                crc = Crc32C.UpdateChecksum(crc, buffer, bufferOffset, checksumOffset);
                // Feeding zeros leaves the stored value in place. The result then matches the CRC
                // that UpdateChecksumInBuffer computes after it zeroes the field.
                crc = Crc32C.UpdateChecksumWith4ZeroBytes(crc); // Update zeros instead of the actual checksum bytes
                // Hashes the bytes after the field. For a 264-byte record with the checksum at
                // 224, that is 36 bytes starting at 228. If the field is the last 4 bytes, this
                // length is zero.
                crc = Crc32C.UpdateChecksum(crc,
                    buffer, bufferOffset + checksumOffset + ChecksumOffset.Length, bufferLength - checksumOffset - ChecksumOffset.Length);
                crc = Crc32C.FinalizeChecksum(crc, XFS_CRC_SEED);

                // The stored value is read with BitConverter in host byte order.
                // UpdateChecksumInBuffer writes it with BitConverter.GetBytes in that same order,
                // so the two methods agree with each other.
                uint actualChecksum = System.BitConverter.ToUInt32(buffer, bufferOffset + checksumOffset);
                return crc == actualChecksum;
            }

            /// <summary>
            /// Validates the metadata buffer integrity by calculating and comparing the checksum.
            /// Four zeroed bytes are used instead of the actual checksum during calculation.
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="checksumOffset">The offset of the checksum within the metadata data buffer</param>
            public static void ValidateChecksumInBuffer(byte[] buffer, int bufferOffset, int bufferLength, int checksumOffset)
            {
                // Throwing form of VerifyChecksumInBuffer. It raises FileSystemCorrupted with
                // InvalidChecksum on a mismatch, and argument exceptions pass through unchanged.
                if (!VerifyChecksumInBuffer(buffer, bufferOffset, bufferLength, checksumOffset))
                {
                    throw new FileSystemCorrupted(FileSystemCorruptionReason.InvalidChecksum,
                        $"Invalid checksum was not found at offset {checksumOffset}");
                }
            }

            /// <summary>
            /// Validates the checksum of a buffer that starts at offset 0 while the
            /// t_XfsVerifyMetadataWithChecksum tweak is on.
            /// </summary>
            public static void ValidateChecksumWhenEnabled(byte[] buffer, int bufferLength, int checksumOffset)
            {
                if (Tweaks.Get<XfsTweaksRepository>().VerifyMetadataWithChecksum)
                {
                    ValidateChecksumInBuffer(buffer, 0, bufferLength, checksumOffset);
                }
            }

            /// <summary>
            /// Calculates and updates the metadata checksum in the specified buffer
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="checksumOffset">The offset of the checksum within the metadata data buffer</param>
            /// <returns>The updated checksum value</returns>
            public static uint UpdateChecksumInBuffer(byte[] buffer, int bufferOffset, int bufferLength, int checksumOffset)
            {
                // Bounds check before anything is written, so a bad offset throws without touching
                // the buffer.
                ValidateChecksumInBufferArguments(buffer, bufferOffset, bufferLength, checksumOffset);

                // Nullify the checksum value first
                buffer[bufferOffset + checksumOffset] = 0;
                // The field must be zero before hashing. That way the value written below verifies
                // against the zero substitution in VerifyChecksumInBuffer.
                buffer[bufferOffset + checksumOffset + 1] = 0;
                buffer[bufferOffset + checksumOffset + 2] = 0;
                buffer[bufferOffset + checksumOffset + 3] = 0;

                uint crc = Crc32C.InitializeChecksum(XFS_CRC_SEED);
                // After zeroing, the whole logical length is hashed in a single pass; no split
                // around the field is needed.
                crc = Crc32C.UpdateChecksum(crc, buffer, bufferOffset, bufferLength);
                crc = Crc32C.FinalizeChecksum(crc, XFS_CRC_SEED);

                // GetBytes uses the same byte order that VerifyChecksumInBuffer reads with
                // ToUInt32, so a buffer updated here verifies on the same host.
                byte[] crcBytes = System.BitConverter.GetBytes(crc);
                buffer[bufferOffset + checksumOffset] = crcBytes[0];
                buffer[bufferOffset + checksumOffset + 1] = crcBytes[1];
                buffer[bufferOffset + checksumOffset + 2] = crcBytes[2];
                buffer[bufferOffset + checksumOffset + 3] = crcBytes[3];

                // Returns the same value that was just written into the buffer.
                return crc;
            }

            /// <summary>
            /// Checks that the 4-byte checksum field lies inside both the logical and the physical
            /// length.
            /// </summary>
            private static void ValidateChecksumInBufferArguments(byte[] buffer, int bufferOffset, int bufferLength, int checksumOffset)
            {
                Validation.ValidateDataPositionInBuffer(buffer, bufferOffset, bufferLength, checksumOffset, ChecksumOffset.Length);
            }
        }

        /// <summary>
        /// Fixed layouts for each record type, referenced from MetadataRecords.
        /// </summary>
        public static class Descriptors
        {
            /// <summary>
            /// Superblock layout: 264 bytes on disk, a 4-byte magic at the default offset 0, and
            /// the checksum at 224.
            /// </summary>
            public static readonly XfsMetadataRecordDescriptor SuperBlock = new XfsMetadataRecordDescriptor(
                sizeOnDisk: SizeOnDisk.SuperBlock,
                hasShortMagic: false,
                magic: MagicSignature.SuperBlock,
                metaUuidOffset: MetaUuidOffset.SuperBlock,
                checksumOffset: ChecksumOffset.SuperBlock);
        }

        /// <summary>
        /// Magic helpers. A long magic is 4 bytes and a short magic is 2 bytes, both stored most
        /// significant byte first, so the comparison does not depend on host byte order.
        /// </summary>
        public static class Magic
        {
            /// <summary>
            /// Composes a string representation of a metadata's magic signature
            /// </summary>
            /// <param name="hasShortMagic">Indicates the magic signature type - short or long</param>
            /// <param name="magic">The magic signature</param>
            /// <returns>A string representation of the metadata's magic singature</returns>
            public static string ToString(bool hasShortMagic, uint magic)
            {
                // Emits one character per byte, most significant byte first. A short magic uses
                // only the low 16 bits, so any higher bits of magic never appear in the text.
                return hasShortMagic ?
                    $"{System.Char.ConvertFromUtf32((int)((magic >> 8) & 0xFF))}{System.Char.ConvertFromUtf32((int)(magic & 0xFF))}" :
                    $"{System.Char.ConvertFromUtf32((int)((magic >> 24) & 0xFF))}{System.Char.ConvertFromUtf32((int)((magic >> 16) & 0xFF))}{System.Char.ConvertFromUtf32((int)((magic >> 8) & 0xFF))}{System.Char.ConvertFromUtf32((int)(magic & 0xFF))}";
            }

            /// <summary>
            /// Verifies that a magic number exists on the provided buffer
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="hasShortMagic">Indicates the magic signature type - short or long</param>
            /// <param name="magic">Magic signature to verify</param>
            /// <param name="magicOffset">The offset of the magic buffer</param>
            /// <returns>true if magic number is verified; otherwise false</returns>
            public static bool VerifyMagic(byte[] buffer, int bufferOffset, int bufferLength, bool hasShortMagic, uint magic, int magicOffset = 0)
            {
                // The checked width is 2 or 4 bytes, depending on the magic kind.
                Validation.ValidateDataPositionInBuffer(buffer, bufferOffset, bufferLength, magicOffset, hasShortMagic ? MagicSignature.ShortLength : MagicSignature.LongLength);

                if (hasShortMagic)
                {
                    // The short form compares the low two bytes of magic, the high byte first.
                    if (buffer[bufferOffset + magicOffset + 0] == (byte)((magic >> 8) & 0xFF) &&
                        buffer[bufferOffset + magicOffset + 1] == (byte)((magic) & 0xFF))
                    {
                        return true;
                    }
                }
                else
                {
                    // Byte-by-byte big-endian comparison, so the result is the same on any host.
                    if (buffer[bufferOffset + magicOffset + 0] == (byte)((magic >> 24) & 0xFF) &&
                        buffer[bufferOffset + magicOffset + 1] == (byte)((magic >> 16) & 0xFF) &&
                        buffer[bufferOffset + magicOffset + 2] == (byte)((magic >> 8) & 0xFF) &&
                        buffer[bufferOffset + magicOffset + 3] == (byte)((magic) & 0xFF))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Validates that a magic number exists on the provided buffer
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="hasShortMagic">Indicates the magic signature type - short or long</param>
            /// <param name="magic">Magic signature to verify</param>
            /// <param name="magicOffset">The offset of the magic buffer</param>
            public static void ValidateMagic(byte[] buffer, int bufferOffset, int bufferLength, bool hasShortMagic, uint magic, int magicOffset = 0)
            {
                // The exception text includes the character form of the magic, built by ToString.
                if (!VerifyMagic(buffer, bufferOffset, bufferLength, hasShortMagic, magic, magicOffset))
                {
                    throw new FileSystemCorrupted(FileSystemCorruptionReason.BadMagic,
                        $"Expected magic signature {ToString(hasShortMagic, magic)} was not found at offset {magicOffset}");
                }
            }
        }

        /// <summary>
        /// Meta UUID helpers. All comparisons are byte-for-byte over exactly 16 bytes.
        /// </summary>
        public static class MetaUuid
        {
            /// <summary>
            /// Verifies that the specified buffer contains a meta UUID in the expected position
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="metaUuid">The metaUuid to verify</param>
            /// <param name="metaUuidOffset">The offset of the metaUuid in the buffer</param>
            /// <returns>true if metaUuid is verified; otherwise false</returns>
            public static bool VerifyMetaUuidInBuffer(byte[] buffer, int bufferOffset, int bufferLength, System.Guid metaUuid, int metaUuidOffset)
            {
                // Guid.ToByteArray stores the first three Guid fields little-endian. The bytes
                // compared therefore follow that layout, not the order of the Guid's text form.
                return VerifyMetaUuidInBuffer(buffer, bufferOffset, bufferLength, metaUuid.ToByteArray(), metaUuidOffset);
            }

            /// <summary>
            /// Verifies that the specified buffer contains a meta UUID in the expected position
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="metaUuidBuffer">The metaUuidBuffer to verify</param>
            /// <param name="metaUuidOffset">The offset of the metaUuid in the buffer</param>
            /// <returns>true if metaUuid is verified; otherwise false</returns>
            public static bool VerifyMetaUuidInBuffer(byte[] buffer, int bufferOffset, int bufferLength, byte[] metaUuidBuffer, int metaUuidOffset)
            {
                // Both checks run before the loop, so every index below stays within the 16-byte
                // span of each array.
                ValidateMetaUuidInBufferArguments(buffer, bufferOffset, bufferLength, metaUuidOffset);
                ValidateMetaUuidBufferArguments(metaUuidBuffer);

                for (int i = 0; i < MetaUuidOffset.Length; i++)
                {
                    // Stops at the first differing byte.
                    if (buffer[bufferOffset + metaUuidOffset + i] != metaUuidBuffer[i])
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Verifies metaUuid on the specified buffer of an XFS V5 metadata block
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="metaUuid">The metaUuid to validate</param>
            /// <param name="metaUuidOffset">The offset of the metaUuid in the buffer</param>
            public static void ValidateMetaUuidInBuffer(byte[] buffer, int bufferOffset, int bufferLength, System.Guid metaUuid, int metaUuidOffset)
            {
                if (!VerifyMetaUuidInBuffer(buffer, bufferOffset, bufferLength, metaUuid, metaUuidOffset))
                {
                    throw new FileSystemCorrupted(FileSystemCorruptionReason.BadMetaUuid,
                        $"Expected meta uuid {metaUuid} was not found at offset {metaUuidOffset}");
                }
            }

            /// <summary>
            /// Verifies metaUuid on the specified buffer of an XFS V5 metadata block
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="metaUuidBuffer">The metaUuid buffer to validate</param>
            /// <param name="metaUuidOffset">The offset of the metaUuid in the buffer</param>
            public static void ValidateMetaUuidInBuffer(byte[] buffer, int bufferOffset, int bufferLength, byte[] metaUuidBuffer, int metaUuidOffset)
            {
                if (!VerifyMetaUuidInBuffer(buffer, bufferOffset, bufferLength, metaUuidBuffer, metaUuidOffset))
                {
                    throw new FileSystemCorrupted(FileSystemCorruptionReason.BadMetaUuid,
                        $"Expected meta uuid {new System.Guid(metaUuidBuffer)} was not found at offset {metaUuidOffset}");
                }
            }

            /// <summary>
            /// Checks that the 16-byte span lies inside both the logical and the physical length.
            /// </summary>
            private static void ValidateMetaUuidInBufferArguments(byte[] buffer, int bufferOffset, int bufferLength, int metaUuidOffset)
            {
                Validation.ValidateDataPositionInBuffer(buffer, bufferOffset, bufferLength, metaUuidOffset, MetaUuidOffset.Length);
            }

            private static void ValidateMetaUuidBufferArguments(byte[] metaUuidBuffer)
            {
                // A null buffer or one of any length other than 16 throws before any comparison.
                if (metaUuidBuffer == null)
                {
                    throw new ArgumentNullException(nameof(metaUuidBuffer));
                }
                if (metaUuidBuffer.Length != MetaUuidOffset.Length)
                {
                    throw new ArgumentException($"MetaUuid buffer length must be {MetaUuidOffset.Length} bytes", nameof(metaUuidBuffer));
                }
            }
        }

        /// <summary>
        /// Whole-record checks and the shared bounds rule used by every helper above.
        /// </summary>
        public static class Validation
        {
            /// <summary>
            /// Verifies XFS metadata buffer's integrity based on information contained within it's headers.
            /// </summary>
            /// <param name="buffer">The metadata buffer</param>
            /// <param name="bufferOffset">The metadata buffer offset</param>
            /// <param name="bufferLength">The metadata buffer length</param>
            /// <param name="descriptor">The descriptor associated with the provided metadata</param>
            /// <param name="sb">The XfsSuperBlock record present in the file system when the provided metadata was written</param>
            /// <returns>true if magic number (and, on a V5 file system, the checksum) is verified; otherwise false</returns>
            public static bool VerifyXfsMetadataBuffer(byte[] buffer, int bufferOffset, int bufferLength, XfsMetadataRecordDescriptor descriptor, Records.SuperBlock sb)
            {
                // The null checks run before any buffer access, so a missing argument surfaces as
                // ArgumentNullException.
                if (descriptor == null)
                {
                    throw new ArgumentNullException(nameof(descriptor));
                }
                if (sb == null)
                {
                    throw new ArgumentNullException(nameof(sb));
                }

                // The magic is checked at the descriptor's offset and width; on a V5 file system the
                // checksum at the descriptor's offset too, while the checksum tweak is on.
                if (!Magic.VerifyMagic(buffer, bufferOffset, bufferLength,
                    descriptor.HasShortMagic, descriptor.Magic, descriptor.MagicOffset))
                {
                    return false;
                }
                if (sb.IsV5 && Tweaks.Get<XfsTweaksRepository>().VerifyMetadataWithChecksum &&
                    !Checksum.VerifyChecksumInBuffer(buffer, bufferOffset, bufferLength, descriptor.ChecksumOffset))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Validates XFS metadata buffer's integrity based on information contained within it's headers.
            /// </summary>
            /// <param name="buffer">The metadata buffer</param>
            /// <param name="bufferOffset">The metadata buffer offset</param>
            /// <param name="bufferLength">The metadata buffer length</param>
            /// <param name="descriptor">The descriptor associated with the provided metadata</param>
            /// <param name="sb">The XfsSuperBlock record present in the file system when the provided metadata was written</param>
            public static void ValidateXfsMetadataBuffer(byte[] buffer, int bufferOffset, int bufferLength, XfsMetadataRecordDescriptor descriptor, Records.SuperBlock sb)
            {
                if (descriptor == null)
                {
                    throw new ArgumentNullException(nameof(descriptor));
                }
                if (sb == null)
                {
                    throw new ArgumentNullException(nameof(sb));
                }

                // Throws FileSystemCorrupted with BadMagic or InvalidChecksum on a mismatch, after the
                // same null checks as the verify form.
                Magic.ValidateMagic(buffer, bufferOffset, bufferLength,
                    descriptor.HasShortMagic, descriptor.Magic, descriptor.MagicOffset);
                if (sb.IsV5 && Tweaks.Get<XfsTweaksRepository>().VerifyMetadataWithChecksum)
                {
                    Checksum.ValidateChecksumInBuffer(buffer, bufferOffset, bufferLength, descriptor.ChecksumOffset);
                }
            }

            /// <summary>
            /// Validates that a subrange of the specified buffer located at the provided offset is within its bounds
            /// </summary>
            /// <param name="buffer">The metadata data buffer</param>
            /// <param name="bufferOffset">The metadata data buffer offset</param>
            /// <param name="bufferLength">The metadata data buffer length</param>
            /// <param name="dataOffset">The offset of the data in the buffer</param>
            /// <param name="dataLength">The length of the data in the buffer</param>
            public static void ValidateDataPositionInBuffer(byte[] buffer, int bufferOffset, int bufferLength, int dataOffset, int dataLength)
            {
                // Two separate bounds apply: the span must fit the logical record length, and it
                // must also fit the physical array after bufferOffset.
                if (buffer == null)
                {
                    throw new ArgumentNullException(nameof(buffer));
                }

                // Logical bound. For example, offset 224 with length 4 ends at 228, which fits a
                // bufferLength of 264.
                if (dataOffset + dataLength > bufferLength)
                {
                    throw new ArgumentOutOfRangeException(nameof(buffer), $"Accessing {dataLength} bytes from data offset {dataOffset} will overflow buffer's logical length of {bufferLength}");
                }
                // Physical bound. A record at bufferOffset 512 with data ending at 228 needs an
                // array of at least 740 bytes.
                if (bufferOffset + dataOffset + dataLength > buffer.Length)
                {
                    throw new ArgumentOutOfRangeException(nameof(buffer), $"Accessing {dataLength} bytes from buffer offset {bufferOffset} and data offset {dataOffset} will overflow buffer's physical length of {buffer.Length}");
                }
            }
        }

        /// <summary>
        /// Offsets are relative to the start of the record, not the start of the buffer.
        /// </summary>
        public static class ChecksumOffset
        {
            public const int Length = 4;

            /// <summary>
            /// Matches where the SuperBlock constructor reads the stored CRC.
            /// </summary>
            public const int SuperBlock = 224;
        }

        /// <summary>
        /// Values are compared most significant byte first against the on-disk bytes.
        /// </summary>
        public static class MagicSignature
        {
            public const int ShortLength = 2;
            public const int LongLength = 4;

            /// <summary>
            /// (XFSB) XFS Super Block: allocation groups, inode maps, allocation maps, and others.
            /// </summary>
            public const uint SuperBlock = 0x58465342;
        }

        public static class MetaUuidOffset
        {
            public const int Length = 16;

            public const int SuperBlock = -1;
        }

        /// <summary>
        /// 264 bytes reaches the end of the meta UUID, which is 16 bytes starting at 248.
        /// </summary>
        public static class SizeOnDisk
        {
            public const int SuperBlock = 264;
        }
    }
}
