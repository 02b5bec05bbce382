/*
 * Checks a buffer for the ReiserFS signature at offset 52 and throws BadPartitionMetadata when it
 * differs, so constructing the object is the test.
 */
using System.Text;

namespace VolumeFsSharp.UnsupportedFilesystems.ReiserFs
{
    public class ReiserFsSuperBlock
    {
        private static readonly string s_reiserMagicString = "ReIsEr2Fs";

        public ReiserFsSuperBlock(byte[] block)
        {
            // Reads exactly as many bytes as the signature has (9, bytes 52 to 60) and trims white
            // space before the exact comparison.
            string magicHit = Encoding.ASCII.GetString(block, 52, s_reiserMagicString.Length).Trim();
            if (magicHit != s_reiserMagicString)
            {
                throw new CommonFsSharp.BadPartitionMetadata("ReiserFS magic number wrong : " + magicHit + " exptected " + s_reiserMagicString);
            }
        }
    }
}
