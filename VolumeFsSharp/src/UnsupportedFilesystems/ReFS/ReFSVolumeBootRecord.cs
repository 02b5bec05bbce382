/*
 * Checks the ReFS signature in a boot sector buffer and throws BadPartitionMetadata when it is
 * absent.
 */
using System.Text;

namespace VolumeFsSharp.UnsupportedFilesystems.ReFS
{
    class ReFSVolumeBootRecord
    {
        private static readonly string s_refsVolSig = "ReFS\0\0\0\0";

        public ReFSVolumeBootRecord(byte[] data)
        {
            // Reads 8 bytes starting at offset 3. Trim removes only white space, so the trailing
            // zero characters remain and are compared as part of the signature.
            string magicHit = Encoding.ASCII.GetString(data, 3, 8).Trim();
            if (!magicHit.Equals(s_refsVolSig))
            {
                throw new CommonFsSharp.BadPartitionMetadata("not a ReFS FS. got " + magicHit + " expected " + s_refsVolSig);
            }
        }
    }
}
