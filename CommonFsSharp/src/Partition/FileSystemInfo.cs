using Ixdavan.Infra.DataStructures;

namespace CommonFsSharp.Partition
{
    public class FileSystemInfo
    {
        public FileSystemInfo(string volumeLabel, FsType fsType, string uuid, Size? SizeOnDisk, bool isConsistent, ulong Offset)
        {
            VolumeLabel = volumeLabel;
            Type = fsType;
            Uuid = uuid;
            this.SizeOnDisk = SizeOnDisk;
            Supported = isConsistent;
            this.Offset = Offset;
        }

        /// <summary>
        /// For a file system that cannot be read; additionalInfo tells the user why.
        /// </summary>
        public FileSystemInfo(string volumeLabel, FsType fsType, string additionalInfo, Size? sizeOnDisk)
        {
            VolumeLabel = volumeLabel;
            Type = fsType;
            AdditionalInfo = additionalInfo;
            SizeOnDisk = sizeOnDisk;
        }

        public string VolumeLabel { get; }
        public FsType Type { get; }
        public string Uuid { get; }
        public Size? SizeOnDisk { get; }
        public bool Supported { get; }
        public ulong Offset { get; }
        public string AdditionalInfo { get; }

        public override string ToString()
        {
            return $"Type={Type} Label={VolumeLabel} Size={SizeOnDisk} Supported={Supported} {AdditionalInfo}";
        }
    }
}
