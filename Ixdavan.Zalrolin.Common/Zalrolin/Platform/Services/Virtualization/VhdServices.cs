using System.Text;

namespace Ixdavan.Zalrolin.Platform.Services.Virtualization
{
    /// <summary>
    /// The VHD footer, as the Virtual Hard Disk Image Format Specification lays it out: 512 bytes,
    /// big-endian, at the end of every VHD file.
    /// </summary>
    public static class VhdServices
    {
        private const int c_footerSize = 512;
        private const string c_cookie = "conectix";
        private const int c_fileFormatVersionOffset = 12;
        private const uint c_fileFormatVersion = 0x00010000;
        private const int c_diskTypeOffset = 60;
        private const uint c_fixedDiskType = 2;
        private const uint c_differencingDiskType = 4;
        private const int c_checksumOffset = 64;

        /// <summary>
        /// True when the bytes carry the footer cookie, format version 1.0, a fixed, dynamic or
        /// differencing disk type, and a checksum (one's complement of the sum of all other footer
        /// bytes) that matches.
        /// </summary>
        public static bool IsValidFooter(byte[] footer)
        {
            if (footer == null || footer.Length != c_footerSize || Encoding.ASCII.GetString(footer, 0, c_cookie.Length) != c_cookie)
            {
                return false;
            }

            var diskType = ReadBigEndianUInt32(footer, c_diskTypeOffset);
            if (ReadBigEndianUInt32(footer, c_fileFormatVersionOffset) != c_fileFormatVersion ||
                diskType < c_fixedDiskType || diskType > c_differencingDiskType)
            {
                return false;
            }

            uint sum = 0;
            for (var i = 0; i < footer.Length; i++)
            {
                if (i < c_checksumOffset || i >= c_checksumOffset + sizeof(uint))
                {
                    sum += footer[i];
                }
            }
            return ~sum == ReadBigEndianUInt32(footer, c_checksumOffset);
        }

        private static uint ReadBigEndianUInt32(byte[] buffer, int offset)
        {
            return (uint)(buffer[offset] << 24 | buffer[offset + 1] << 16 | buffer[offset + 2] << 8 | buffer[offset + 3]);
        }
    }
}
