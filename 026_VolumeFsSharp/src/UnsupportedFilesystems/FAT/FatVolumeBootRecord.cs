using System.Text;
using CommonFsSharp;

namespace VolumeFsSharp.UnsupportedFilesystems.FAT
{
    internal class FatVolumeBootRecord
    {   
        private static readonly string s_fatVolSig = "MSDOS5.0";

        public FatVolumeBootRecord(byte[] data)
        {
            // The eight-byte field at offset 3 is trimmed before comparing, so only volumes whose
            // OEM name is exactly this signature match.
            var OEMName = Encoding.ASCII.GetString(data, 0x03, 8).Trim();

            if (!OEMName.Equals(s_fatVolSig))
            {
                throw new BadPartitionMetadata("not FAT FS. got " + OEMName + " expected " + s_fatVolSig);
            }
        }
    }
}
