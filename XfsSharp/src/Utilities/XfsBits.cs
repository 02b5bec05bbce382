namespace XfsSharp.Utilities
{
    internal static class XfsBits
    {
        /// <summary>
        /// Create a low maks with a specific number of bits
        /// </summary>
        public static uint Mask32Lo(int n)
        {
            // E.g. n = 4 gives 0xF; n must stay below 32.
            return (1u << n) - 1;
        }
    }
}
