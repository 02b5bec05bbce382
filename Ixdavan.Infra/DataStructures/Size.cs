namespace Ixdavan.Infra.DataStructures
{
    public struct Size
    {
        private const long c_bytesInKB = 1024;
        private const long c_bytesInMB = c_bytesInKB * 1024;

        private Size(long bytes)
        {
            Bytes = bytes;
        }

        public long Bytes { get; }

        public double TotalMB => (double)Bytes / c_bytesInMB;

        public static Size FromBytes(long bytes)
        {
            return new Size(bytes);
        }

        public static Size FromBytes(ulong bytes)
        {
            return new Size(checked((long)bytes));
        }

        public static Size FromKB(long kiloBytes)
        {
            return new Size(kiloBytes * c_bytesInKB);
        }

        public static Size FromMB(long megaBytes)
        {
            return new Size(megaBytes * c_bytesInMB);
        }

        public override string ToString()
        {
            return Bytes + " bytes";
        }
    }
}
