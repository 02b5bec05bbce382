using System;

namespace CommonFsSharp.Unix
{
    [Flags]
    public enum UnixFileType : ushort
    {
        /// <summary>
        /// These are values of the 4-bit file-type field, not independent bits: S_IFBLK is S_IFCHR
        /// | S_IFDIR yet stands for its own type.
        /// </summary>
        S_IFIFO  = 0x1000,   // 0000 FIFO
        S_IFCHR  = 0x2000,   // 0010 character special
        S_IFDIR  = 0x4000,   // 0100 directory
        S_IFBLK  = 0x6000,   // 0110 block special
        S_IFREG  = 0x8000,   // 1000 regular
        S_IFLNK  = 0xA000,   // 1010 symbolic link
        S_IFSOCK = 0xC000    // 1100 socket
    }
}
