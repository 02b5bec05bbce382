using System;
using System.Threading.Tasks;
using Ixdavan.Platform.PublicCloud.DTO;
using Ixdavan.Platform.PublicCloud.DTO.Azure;
using Ixdavan.Zalrolin.Common.Protection;

namespace Ixdavan.Zalrolin.Platform.PublicCloud.AzureProxy.Undo
{
    /// <summary>
    /// Azure operations done on behalf of a protection group, which can be undone for that group.
    /// </summary>
    public interface IAzureProxyWithUndo
    {
        /// <returns>The snapshot id.</returns>
        Task<string> CreateSnapshotFromManagedDiskAsync(ProtectionGroupIdentifier protectionGroupIdentifier, string managedDiskId, string resourceGroupName);

        /// <returns>A URI that reads the snapshot until the timeout passes or access is revoked.</returns>
        Task<Uri> GetSnapshotAccessUriAsync(ProtectionGroupIdentifier protectionGroupIdentifier, string snapshotId, TimeSpan timeout);

        /// <summary>
        /// Starts copying the source into the target page blob and sets the metadata on the target.
        /// </summary>
        Task<BlobRef> CopyBlobFromManagedStorageAsync(ProtectionGroupIdentifier protectionGroupIdentifier, Uri sourceUri, BlobRef targetBlobRef, PublicCloudResourceTagsCollection metadata);
    }
}
