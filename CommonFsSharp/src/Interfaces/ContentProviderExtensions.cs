/*
 * Adds all-or-nothing reads on top of IContentProvider.Read. A read that returns fewer bytes than
 * asked becomes an FsSharpReachedEndOfContentException, not a partial result.
 */
namespace CommonFsSharp.Interfaces
{
    public static class ContentProviderExtensions
    {
        public static byte[] ReadFully(this IContentProvider content, ulong offset, uint sizeBytes)
        {
            // The array is sized to exactly sizeBytes and filled by the overload below, so a
            // returned array is always fully populated.
            var arr = new byte[sizeBytes];
            ReadFully(content, arr, 0, offset, sizeBytes);
            return arr;
        }

        public static void ReadFully(this IContentProvider content, byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            ulong readLength = content.Read(arr, startOffsetInArr, offsetInDiskInBytes, lengthBytes);
            // For example, asking for 512 bytes and getting 300 throws, with both counts, both
            // offsets and the buffer size in the message.
            if (readLength < lengthBytes)
            {
                throw new FsSharpReachedEndOfContentException($"Cannot read all of the content. " +
                    $"length: {readLength}, lengthBytes: {lengthBytes}, startOffsetInArr {startOffsetInArr}, offsetInDiskInBytes: {offsetInDiskInBytes}, size of byte array: {arr.Length}");
            }
        }
    }
}
