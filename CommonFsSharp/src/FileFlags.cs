/*
 * Bit flags for how a file's content is stored, combinable with bitwise OR; Plain, CompressedData
 * and EncryptedData are aliases equal to None, Compressed and Encrypted.
 */
using System;

namespace CommonFsSharp
{
    [Flags]
    public enum FileFlags
    {
        None = 0,
        Compressed = 0x0001,
        Sparse = 0x0002, // https://docs.microsoft.com/en-us/windows/desktop/FileIO/sparse-files
        Deduplicated = 0x0004,
        Encrypted = 0x0008, // https://docs.microsoft.com/en-us/windows/desktop/FileIO/file-attribute-constants
        ExtentTree = 0x0010,
        ExtentMap = 0x0020,

        Plain = None,
        CompressedData = Compressed,
        EncryptedData = Encrypted,
    }
}
