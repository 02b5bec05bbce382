using System.IO;
using System.Threading.Tasks;
using Ixdavan.Platform.PublicCloud.DTO.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model;

namespace Ixdavan.Platform.PublicCloud.Interfaces.Azure
{
    /// <summary>
    /// Page blobs of an Azure storage account.
    /// </summary>
    public interface IAzureBlobProxy
    {
        Task<AzureBlobCopyState> GetCopyBlobStateAsync(BlobRef blobRef);

        Task AbortCopyBlobAsync(BlobRef blobRef);

        /// <returns>The value stored under the key, or null when the blob has none.</returns>
        Task<string> GetBlobMetadataAsync(BlobRef blobRef, string key);

        /// <returns>Whether the key was there to remove.</returns>
        Task<bool> RemoveBlobMetadataAsync(BlobRef blobRef, string key);

        Task<long> GetPageBlobSizeAsync(BlobRef blobRef);

        Task ResizePageBlobAsync(BlobRef blobRef, long sizeInBytes);

        Task DownloadBlobAsync(BlobRef blobRef, Stream target, ulong offset, long length);
    }
}
