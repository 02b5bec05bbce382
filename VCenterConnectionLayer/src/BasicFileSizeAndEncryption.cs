namespace VCenterConnectionLayer
{
    public class BasicFileSizeAndEncryption
    {
        public BasicFileSizeAndEncryption(string path, ulong sizeInBytes, bool hasEncryptionKey)
        {
            Path = path;
            SizeInBytes = sizeInBytes;
            HasEncryptionKey = hasEncryptionKey;
        }

        public string Path { get; private set; }

        public ulong SizeInBytes { get; private set; }

        public bool HasEncryptionKey { get; private set; }

        public override string ToString()
        {
            return string.Format("{0} ({1} bytes{2})", Path, SizeInBytes, HasEncryptionKey ? ", encrypted" : "");
        }
    }
}
