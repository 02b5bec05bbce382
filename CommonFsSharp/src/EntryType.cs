/*
 * Tells directory entries from file entries, with fixed values 0 and 1.
 */
namespace CommonFsSharp
{
    public enum EntryType
    {
        Directory = 0,
        File = 1,
    }
}
