/*
 * Exposes a window of another content provider. Each read is checked against the caller's buffer
 * and, when set, against the window length. It is then shifted by the window's start offset and
 * passed to the inner provider, which does the actual read.
 */
using CommonFsSharp.Interfaces;

namespace CommonFsSharp.ContentProviders
{
    public sealed class PartOfContentProvider : IContentProvider
    {
        private IContentProvider ContentProvider { get; }
        private ulong Offset { get; }
        public uint? Length { get; }

        public PartOfContentProvider(IContentProvider contentProvider, ulong offset, uint? length)
        {
            ContentProvider = contentProvider ?? throw new System.ArgumentNullException(nameof(contentProvider));
            Offset = offset;
            Length = length;
        }

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            // Rejects a read that would overrun the destination buffer before the inner provider
            // is touched.
            if (startOffsetInArr + lengthBytes > arr.Length)
            {
                throw new System.ArgumentException($"Buffer length {arr.Length} is insufficient to read {lengthBytes} bytes from offset of {startOffsetInArr}");
            }

            // A null Length means the window has no upper bound; for example, with Length 100,
            // reading 20 bytes at offset 90 reaches 110 and throws.
            if (Length is not null && (offsetInDiskInBytes + lengthBytes) > Length.Value)
            {
                throw new System.InvalidOperationException($"Reading {lengthBytes} bytes from offset {offsetInDiskInBytes} will over-read window length of {Length.Value} bytes");
            }

            // With Offset 4096, a read at window offset 10 becomes a read at 4106 in the inner
            // provider.
            return ContentProvider.Read(arr, startOffsetInArr, offsetInDiskInBytes + Offset, lengthBytes);
        }
    }
}
