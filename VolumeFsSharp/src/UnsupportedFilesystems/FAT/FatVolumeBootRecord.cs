using System.Text;
using CommonFsSharp;

namespace VolumeFsSharp.UnsupportedFilesystems.FAT
{
    internal class FatVolumeBootRecord
    {   
        private static readonly string s_fatVolSig = "MSDOS5.0";

        public FatVolumeBootRecord(byte[] data)
        {
            // The OEM name at offset 3 is set by the formatting tool, so the file system type
            // field (offset 0x36 for FAT12/16, 0x52 for FAT32) also marks a FAT volume.
            var OEMName = Encoding.ASCII.GetString(data, 0x03, 8).Trim();
            var fsType16 = Encoding.ASCII.GetString(data, 0x36, 3);
            var fsType32 = Encoding.ASCII.GetString(data, 0x52, 3);

            if (!OEMName.Equals(s_fatVolSig) && fsType16 != "FAT" && fsType32 != "FAT")
            {
                throw new BadPartitionMetadata("not FAT FS. got " + OEMName + " expected " + s_fatVolSig);
            }
        }
    }
}
