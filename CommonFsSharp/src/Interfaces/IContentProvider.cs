/*
 * Random-access byte source that reads into a caller buffer at a caller-given position and disk
 * offset.
 */
namespace CommonFsSharp.Interfaces
{
    public interface IContentProvider
    {
        // return populated length
        uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes);
    }
}
