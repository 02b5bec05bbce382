/*
 * Checks a JFS superblock by requiring that its first four bytes, read as UTF-8, equal the magic
 * string.
 */
using System.Text;
using CommonFsSharp;

namespace VolumeFsSharp.UnsupportedFilesystems.JFS
{
    internal class JfsSuperBlock
    {
        private static readonly string s_jfsMagic = "JFS1";

        public JfsSuperBlock(byte[] block)
        {
            var magicByte = new byte[4];
            // A block shorter than four bytes makes this copy throw an ArgumentException rather
            // than BadPartitionMetadata.
            System.Buffer.BlockCopy(block, 0, magicByte, 0, magicByte.Length);
            var magic = Encoding.UTF8.GetString(magicByte);

            if (magic != s_jfsMagic)
            {
                throw new BadPartitionMetadata("jfs magic number wrong : " + magic + " exptected " + s_jfsMagic);
            }
        }
    }
}
