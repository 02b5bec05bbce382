namespace CommonFsSharp.Util
{
    /// <summary>
    /// CRC-32C (Castagnoli, reflected polynomial 0x82F63B78), computed in steps: the running value
    /// starts from a seed and is xor-ed with the seed at the end.
    /// </summary>
    public static class Crc32C
    {
        private const uint c_polynomial = 0x82F63B78;
        private static readonly uint[] s_table = CreateTable();

        public static uint InitializeChecksum(uint seed)
        {
            return seed;
        }

        public static uint UpdateChecksum(uint crc, byte[] buffer, int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
            {
                crc = s_table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
            }
            return crc;
        }

        public static uint UpdateChecksumWith4ZeroBytes(uint crc)
        {
            return UpdateChecksum(crc, new byte[4], 0, 4);
        }

        public static uint FinalizeChecksum(uint crc, uint seed)
        {
            return crc ^ seed;
        }

        private static uint[] CreateTable()
        {
            var table = new uint[256];
            for (uint i = 0; i < table.Length; i++)
            {
                uint value = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    value = (value & 1) != 0 ? (value >> 1) ^ c_polynomial : value >> 1;
                }
                table[i] = value;
            }
            return table;
        }
    }
}
