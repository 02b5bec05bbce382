using System;
using System.Threading.Tasks;
using Ixdavan.Platform.PublicCloud.DTO.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model;
using Ixdavan.Zalrolin.Common.VirtualizationManager.PublicCloud.Azure;
using Ixdavan.Zalrolin.Common.Protection;

namespace AzureManagedDisksServices
{
    /// <summary>
    /// An interface for azure copy disks service.
    /// </summary>
    public interface IAzureCopyManagedDisksService
    {
        /// <summary>
        /// Starts copying a managed disk to unmanaged storage async.
        /// </summary>
        /// <param name="targetBlobRef"> The target blob reference used for the copy operation.</param>
        Task<BlobRef> StartCopyManagedDiskToUnmanagedStorageAsync(ResourceGroupIdentifier resourceGroupIdentifier, string managedDiskId, BlobRef targetBlobRef, TimeSpan timeout, string siteIdentifier, ProtectionGroupIdentifier protectionGroupIdentifier);

        /// <summary>
        /// Aborting async copy blob.
        /// </summary>
        /// <param name="targetBlobRef">The target blob reference used for the copy operation.</param>
        Task AbortCopyBlobAsync(BlobRef targetBlobRef);

        /// <summary>
        /// Gets the copy state of the target blob async.
        /// </summary>
        /// <param name="targetBlobRef"> The target blob reference used for the copy operation.</param>
        Task<AzureBlobCopyState> GetCopyBlobStateAsync(BlobRef targetBlobRef);
        
        /// <summary>
        /// Finalize copy blob async.
        /// </summary>
        /// <param name="targetBlobRef"> The target blob reference used for the copy operation.</param>
        Task FinalizeCopyBlobAsync(BlobRef targetBlobRef);
    }
}
