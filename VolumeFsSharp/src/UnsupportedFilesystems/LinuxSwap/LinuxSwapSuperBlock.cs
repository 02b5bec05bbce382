/*
 * Validates a swap page by its trailing signature. The constructor throws BadPartitionMetadata
 * when the check fails, so creating the object is the test.
 */
using CommonFsSharp;
using System.Linq;
using System.Text;

namespace VolumeFsSharp.UnsupportedFilesystems.LinuxSwap
{
    public class LinuxSwapSuperBlock
    {
        public static readonly string[] s_knownMagicStrings = new string[]  {
            "SWAP-SPACE",
            "SWAPSPACE2"
        };

        public LinuxSwapSuperBlock(byte[] block)
        {
            const int swapPageSize = 4096;
            { 
                byte[] buffer = new byte[10];
                // Copies the last 10 bytes of the page, offsets 4086 to 4095 (4096 - 10), which
                // both known signatures fill exactly.
                System.Buffer.BlockCopy(block, swapPageSize - buffer.Length, buffer, 0,  buffer.Length);

                string magicStr = Encoding.UTF8.GetString(buffer);
                // The comparison is exact and case-sensitive.
                bool foundMatch = s_knownMagicStrings.Any(expectedMagic => magicStr.Equals(expectedMagic));
                if(!foundMatch)
                {
                    throw new BadPartitionMetadata("Magic number wrong : " + magicStr);
                }
            }
        }
    }
}
