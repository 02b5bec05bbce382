using System.Text;
using CommonFsSharp.Interfaces;

namespace NtfsSharp
{
    public class NtfsFsPartitionProbe : IFileSystemVolumeProbe
    {
        private const string c_oemId = "NTFS    ";

        public bool IsMatching(IVolume contentProvider)
        {
            var bootSector = contentProvider.ReadFully(0, 512);
            return Encoding.ASCII.GetString(bootSector, 3, c_oemId.Length) == c_oemId;
        }

        public IFileSystem Construct(IVolume fsVolume, string id)
        {
            return new NtfsFs(fsVolume, id);
        }
    }
}
