/*
 * Copies an Azure managed disk into a storage page blob in stages. The start method snapshots the
 * disk through the undo-aware proxy, gets a time-limited access URI for the snapshot, and starts a
 * blob copy from that URI, tagging the target blob with the snapshot id, site id and a tag value.
 * Callers then poll the copy state and either abort the copy or finalize it. Finalizing trims a
 * trailing 512-byte VHD footer if one is found, then uses the snapshot id stored in the blob
 * metadata to revoke access, delete the snapshot and drop that metadata entry. Each public method
 * wraps its failures in a CloudComputeException or a CloudStorageException that carries the HTTP
 * error detail.
 */
using Ixdavan.Platform.PublicCloud.DTO;
using Ixdavan.Platform.PublicCloud.DTO.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model;
using Ixdavan.Zalrolin.Common.VirtualizationManager.PublicCloud.Azure;
using Ixdavan.Zalrolin.Platform.PublicCloud.AzureProxy.Implementation;
using Ixdavan.Zalrolin.Platform.PublicCloud.AzureProxy.Undo;
using Ixdavan.Zalrolin.Platform.Services.Virtualization;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Ixdavan.Infra.Diagnostics.Monitoring;
using Ixdavan.Zalrolin.Common.Protection;

namespace AzureManagedDisksServices
{
    /// <summary>
    /// Delivers services for Azure CopyManaged Disk operations
    /// </summary>
    public class AzureCopyManagedDisksService : IAzureCopyManagedDisksService
    {
        /// <summary>
        /// Metadata key that carries the snapshot id from the start method to
        /// FinalizeCopyBlobAsync, which reads it and then removes it once the snapshot is deleted.
        /// </summary>
        private const string c_targetBlobMetadataKey = "Ixdavan_snapshot_id";
        private const string c_siteIdMetadataKey = "SiteID";
        private const string c_tagIdMetadataKey = "Ixdavan";
        /// <summary>
        /// Byte length of a VHD footer. It is both the smallest blob size that is checked for a
        /// footer and the distance from the blob end at which the footer is read.
        /// </summary>
        private const int c_vhdFooterSize = 512;

        private readonly IAzureStorageProxy m_storageProxyAsync;
        private readonly IAzureComputeProxy m_computeProxy;
        private readonly IAzureProxyWithUndo m_proxyWithUndo;

        /// <summary>
        /// Initializes a new instance of the <see cref="AzureCopyManagedDisksService" /> class
        /// </summary>
        /// <param name="storageProxyAsync">The storage proxy</param>
        /// <param name="computeProxy">The compute ARM proxy</param>
        /// <param name="proxyWithUndo"> The <see cref="IAzureProxyWithUndo"/>.</param>
        /// <param name="azureProxiesInitParams">init materials for the proxies</param>
        public AzureCopyManagedDisksService(IAzureStorageProxy storageProxyAsync, IAzureComputeProxy computeProxy, IAzureProxyWithUndo proxyWithUndo, AzureProxiesInitParams azureProxiesInitParams)
        {
            ExtendedDiagnostics.AssertNotNull(storageProxyAsync, "storageProxyAsync");
            ExtendedDiagnostics.AssertNotNull(computeProxy, "computeProxy");
            ExtendedDiagnostics.AssertNotNull(azureProxiesInitParams, "azureProxiesInitParams");
            ExtendedDiagnostics.AssertNotNull(proxyWithUndo, "proxyWithUndo");

            m_storageProxyAsync = storageProxyAsync;
            m_computeProxy = computeProxy;
            m_proxyWithUndo = proxyWithUndo;
        }

        /// <summary>
        /// Starts copy managed disk to unmanaged maintenance storage
        /// </summary>
        /// <param name="resourceGroupIdentifier"> The resource group in which the managed disk is located.</param>
        /// <param name="managedDiskId"> The managed disk id.</param>
        /// <param name="targetBlobRef"> The target storage blob that will be used to copy the managed disk.</param>
        /// <param name="timeout">The timeout for the snapshot access.</param>
        /// <param name="siteIdentifier">The processor's site identifier.</param>
        /// <param name="protectionGroupIdentifier">The protectionGroupIdentifier</param>
        /// <returns>A <see cref="System.Threading.Tasks.Task{BlobRef}"/></returns>
        public async Task<BlobRef> StartCopyManagedDiskToUnmanagedStorageAsync(ResourceGroupIdentifier resourceGroupIdentifier, string managedDiskId, BlobRef targetBlobRef, TimeSpan timeout, string siteIdentifier, ProtectionGroupIdentifier protectionGroupIdentifier)
        {
            ExtendedDiagnostics.AssertNotNull(resourceGroupIdentifier, nameof(resourceGroupIdentifier));
            ExtendedDiagnostics.AssertStringNotNullOrEmpty(managedDiskId, nameof(managedDiskId));
            ExtendedDiagnostics.AssertNotNull(targetBlobRef, nameof(targetBlobRef));
            ExtendedDiagnostics.AssertNotNull(timeout, nameof(timeout));
            ExtendedDiagnostics.AssertStringNotNullOrEmpty(siteIdentifier, nameof(siteIdentifier));

            try
            {
                // The snapshot id returned here is used for the access URI request and stored in
                // the blob metadata, which is how finalization later finds the snapshot to delete.
                var snapshotId = await m_proxyWithUndo.CreateSnapshotFromManagedDiskAsync(protectionGroupIdentifier, managedDiskId, resourceGroupIdentifier.ResourceGroupName);

                var managedDiskAccessUri = await m_proxyWithUndo.GetSnapshotAccessUriAsync(protectionGroupIdentifier, snapshotId, timeout);

                // This exception is thrown inside the try, so the catch below wraps it again and
                // callers receive a CloudComputeException with this one as the inner exception.
                if(managedDiskAccessUri == null)
                {
                    throw new CloudComputeException($"Failed to grant access Uri from snapshot: {snapshotId}.");
                }

                // The tag value is read from the tweaks repository on each call, so a changed
                // setting applies to the next copy that starts.
                var metadataCollection = new PublicCloudResourceTagsCollection(new[]
                {
                    new PublicCloudResourceTag(c_targetBlobMetadataKey, snapshotId),
                    new PublicCloudResourceTag(c_siteIdMetadataKey, siteIdentifier),
                    new PublicCloudResourceTag(c_tagIdMetadataKey, Tweaks.Get<ZTweaksRepository>().IxdavanTagId.Value),
                });

                // The reference returned by the copy call replaces the local targetBlobRef and is
                // what the method returns. If the copy throws, the catch message still shows the
                // reference that was passed in.
                targetBlobRef = await m_proxyWithUndo.CopyBlobFromManagedStorageAsync(protectionGroupIdentifier, managedDiskAccessUri, targetBlobRef, metadataCollection);

                return targetBlobRef;
            }
            catch(Exception ex)
            {
                // Every failure in the sequence ends here, including one in snapshot creation or
                // the URI request. A snapshot that was already created is not deleted in this
                // method.
                var detailedErrorMessage = ex.GetSpecificHttpErrorMessageOrDefault();
                var errorLogMessage = $"Failed to copy managed disk: {managedDiskId} to: {targetBlobRef}. {detailedErrorMessage}";
                throw new CloudComputeException(errorLogMessage, ex);
            }
        }
        
        /// <summary>
        /// Getting copy blob status async.
        /// </summary>
        /// <param name="targetBlobRef"> The target blob reference used for the copy operation.</param>
        /// <returns>A <see cref="System.Threading.Tasks.Task{AzureBlobCopyState}"/></returns>
        public async Task<AzureBlobCopyState> GetCopyBlobStateAsync(BlobRef targetBlobRef)
        {
            try
            {
                // The copy state is returned unchanged; only exceptions are translated, into
                // CloudStorageException.
                var blobCopyState = await m_storageProxyAsync.BlobProxy.GetCopyBlobStateAsync(targetBlobRef);
                return blobCopyState;
            }
            catch (Exception ex)
            {
                var detailedErrorMessage = ex.GetSpecificHttpErrorMessageOrDefault();
                var errorLogMessage = $"Failed getting copy state of: '{targetBlobRef.Uri}'. {detailedErrorMessage}.";
                throw new CloudStorageException(errorLogMessage, ex);
            }
        }

        /// <summary>
        /// Aborting copy blob async.
        /// </summary>
        /// <param name="targetBlobRef"> The target blob reference used for the copy operation.</param>
        public async Task AbortCopyBlobAsync(BlobRef targetBlobRef)
        {
            try
            {
                await m_storageProxyAsync.BlobProxy.AbortCopyBlobAsync(targetBlobRef);
            }
            catch (Exception ex)
            {
                var detailedErrorMessage = ex.GetSpecificHttpErrorMessageOrDefault();
                var errorLogMessage = $"Failed aborting copy blob to: '{targetBlobRef.Uri}'. Error message = {detailedErrorMessage}.";
                
                throw new CloudStorageException(errorLogMessage, ex);
            }
        }

        /// <summary>
        /// Finalizes copy blob async.
        /// </summary>
        /// <param name="targetBlobRef">The target blob reference used for the copy operation.</param>
        public async Task FinalizeCopyBlobAsync(BlobRef targetBlobRef)
        {
            try
            {
                // Footer trimming runs before the metadata check, so it also happens on a blob
                // that has no snapshot id. If it throws, the snapshot cleanup below is skipped.
                await RemoveVhdFooterIfExistsAsync(targetBlobRef);

                var snapshotId = await m_storageProxyAsync.BlobProxy.GetBlobMetadataAsync(targetBlobRef, c_targetBlobMetadataKey);

                // A missing or blank id ends finalization quietly. A second finalize call on the
                // same blob returns here, because the first call already removed the key.
                if (String.IsNullOrWhiteSpace(snapshotId))
                {
                    s_logger.Info($"Snapshot id does not exist in target blob: {targetBlobRef.Uri} metadata, returning.");
                    return;
                }

                // Access is revoked before the snapshot is deleted. A failure in either call
                // throws before the metadata key is removed, so a later finalize call still finds
                // the id.
                await m_computeProxy.RevokeSnapshotAccessUriAsync(snapshotId);

                await m_computeProxy.DeleteSnapshotAsync(snapshotId);

                // A false result is only logged as a warning, so finalization still completes
                // without error.
                var isRemoved = await m_storageProxyAsync.BlobProxy.RemoveBlobMetadataAsync(targetBlobRef, c_targetBlobMetadataKey);

                if (!isRemoved)
                {
                    s_logger.Warn($"Failed to remove metadata from target blob: {targetBlobRef.Uri}.");
                }
            }
            catch (Exception ex)
            {
                var detailedErrorMessage = ex.GetSpecificHttpErrorMessageOrDefault();
                var errorLogMessage = $"Failed finalizing copy blob to: '{targetBlobRef.Uri}'. Error message = {detailedErrorMessage}.";

                throw new CloudStorageException(errorLogMessage, ex);
            }
        }

        /// <summary>
        /// Reads the page blob size and downloads the last 512 bytes. If VhdServices.IsValidFooter
        /// accepts them, the blob is shrunk by 512; for example, 1,073,742,336 bytes becomes
        /// 1,073,741,824.
        /// </summary>
        private async Task RemoveVhdFooterIfExistsAsync(BlobRef targetBlobRef)
        {
            // These locals are declared before the try so the catch can include them in its
            // message; -1 means the size was never read or the new size was never computed.
            bool blobHasFooter = false;
            long pageBlobSizeInBytes = -1;
            long blobWithoutFooterBytes = -1;

            try
            {
                pageBlobSizeInBytes = await m_storageProxyAsync.BlobProxy.GetPageBlobSizeAsync(targetBlobRef);

                // A blob of exactly 512 bytes passes this check and has its footer read from
                // offset 0.
                if (pageBlobSizeInBytes < c_vhdFooterSize) // The page blob size is less than a footer, it's not possible to have a footer.
                {
                    s_logger.Warn($"page blob: {targetBlobRef.Uri} size is: {pageBlobSizeInBytes} bytes which is less than footer size ({c_vhdFooterSize} bytes). Not removing footer.");
                    return;
                }

                var blobData = await DownloadPageBlobFooterAsync(targetBlobRef, pageBlobSizeInBytes);

                blobHasFooter = VhdServices.IsValidFooter(blobData);

                if (blobHasFooter)
                {
                    blobWithoutFooterBytes = pageBlobSizeInBytes - c_vhdFooterSize;

                    await m_storageProxyAsync.BlobProxy.ResizePageBlobAsync(targetBlobRef, blobWithoutFooterBytes);
                    s_logger.Info($"target page blob: {targetBlobRef.Uri} size with footer was: {pageBlobSizeInBytes} bytes. Resized to: {blobWithoutFooterBytes} bytes.");
                }
                else
                {
                    s_logger.Info($"target page blob: {targetBlobRef.Uri} had no footer. No resize is needed.");
                }
            }
            catch(Exception ex)
            {
                var detailedErrorMessage = ex.GetSpecificHttpErrorMessageOrDefault();
                var errorLogMessage = string.Empty;
                // blobHasFooter is still false when the failure came from reading the size,
                // downloading the footer or checking it, so those cases take the second message.
                if (blobHasFooter)
                {
                    errorLogMessage = $"Failed resizing page blob:: '{targetBlobRef.Uri}' which has footer. " +
                                      $"From size: {pageBlobSizeInBytes} bytes to: {blobWithoutFooterBytes}. Error message = {detailedErrorMessage}.";
                }
                else
                {
                    errorLogMessage = $"Page blob: '{targetBlobRef.Uri}' does not have footer. Blob size: {pageBlobSizeInBytes} bytes. Error message = {detailedErrorMessage}.";
                }

                throw new CloudStorageException(errorLogMessage, ex);
            }
        }

        /// <summary>
        /// Downloads only the final c_vhdFooterSize bytes of the blob into memory. The caller
        /// passes the size it has already read, so that size is at least 512.
        /// </summary>
        private async Task<byte[]> DownloadPageBlobFooterAsync(BlobRef targetBlobRef, long pageBlobSize)
        {
            try
            {
                byte[] blobData = null;

                using (var stream = new System.IO.MemoryStream())
                {
                    // The footer starts 512 bytes before the end; a 1,073,742,336-byte blob gives
                    // offset 1,073,741,824. The caller's size check keeps this value non-negative
                    // before the cast.
                    var pageBlobFooterOffset = (ulong)(pageBlobSize - c_vhdFooterSize);

                    await m_storageProxyAsync.BlobProxy.DownloadBlobAsync(targetBlobRef, stream, pageBlobFooterOffset, c_vhdFooterSize);

                    // The array holds whatever bytes the download wrote to the stream. Its length
                    // is not checked here before it is passed on to the footer validation.
                    blobData = stream.ToArray();
                }

                return blobData;
            }
            catch (Exception ex)
            {
                var detailedErrorMessage = ex.GetSpecificHttpErrorMessageOrDefault();
                var errorLogMessage = $"Failed downloading page blob: '{targetBlobRef.Uri}' footer. Error message = {detailedErrorMessage}.";

                throw new CloudStorageException(errorLogMessage, ex);
            }
        }

        /// <summary>
        /// A single static logger serves every instance; it is used for the early-return notice,
        /// the metadata warning and the footer messages.
        /// </summary>
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
    }
}
