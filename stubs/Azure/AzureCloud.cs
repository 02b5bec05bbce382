// Stands in for Azure (compute: managed disks and snapshots; storage: page blobs) behind the
// proxies that AzureManagedDisksServices is handed. Keeps everything in memory; a pending blob copy
// moves on by one chunk each time its state is read, reading the snapshot through its access URI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Ixdavan.Platform.PublicCloud.DTO;
using Ixdavan.Platform.PublicCloud.DTO.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Platform.PublicCloud.AzureProxy.Undo;

namespace AzureStandIn
{
    public class AzureCloud : IAzureProxyWithUndo, IAzureComputeProxy, IAzureStorageProxy, IAzureBlobProxy
    {
        private const int c_pageSize = 512;

        private readonly object m_lock = new object();
        private readonly int m_copyChunkSize;
        private readonly Dictionary<string, byte[]> m_disks = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, StoredSnapshot> m_snapshots = new Dictionary<string, StoredSnapshot>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Uri, StoredBlob> m_blobs = new Dictionary<Uri, StoredBlob>();

        public AzureCloud(int copyChunkSize)
        {
            m_copyChunkSize = copyChunkSize;
        }

        public IAzureBlobProxy BlobProxy => this;

        public int SnapshotCount
        {
            get
            {
                lock (m_lock)
                {
                    return m_snapshots.Count;
                }
            }
        }

        /// <summary>
        /// A managed disk whose content reads, as Azure exports it, as a fixed VHD.
        /// </summary>
        /// <returns>The disk's id.</returns>
        public string AddManagedDisk(string resourceGroupName, string diskName, byte[] content)
        {
            var diskId = $"/resourceGroups/{resourceGroupName}/providers/Microsoft.Compute/disks/{diskName}";
            lock (m_lock)
            {
                m_disks[diskId] = content;
            }
            return diskId;
        }

        public Task<string> CreateSnapshotFromManagedDiskAsync(ProtectionGroupIdentifier protectionGroupIdentifier, string managedDiskId, string resourceGroupName)
        {
            lock (m_lock)
            {
                if (!m_disks.TryGetValue(managedDiskId, out var content))
                {
                    throw new InvalidOperationException($"ResourceNotFound: managed disk '{managedDiskId}' does not exist.");
                }
                var snapshotId = $"/resourceGroups/{resourceGroupName}/providers/Microsoft.Compute/snapshots/{Guid.NewGuid():N}";
                m_snapshots.Add(snapshotId, new StoredSnapshot((byte[])content.Clone()));
                return Task.FromResult(snapshotId);
            }
        }

        public Task<Uri> GetSnapshotAccessUriAsync(ProtectionGroupIdentifier protectionGroupIdentifier, string snapshotId, TimeSpan timeout)
        {
            lock (m_lock)
            {
                var snapshot = GetSnapshot(snapshotId);
                snapshot.AccessUri = new Uri($"https://snapshots.azure.invalid/{Guid.NewGuid():N}/abcd?sig={Guid.NewGuid():N}");
                snapshot.AccessExpiresUtc = DateTime.UtcNow + timeout;
                return Task.FromResult(snapshot.AccessUri);
            }
        }

        public Task<BlobRef> CopyBlobFromManagedStorageAsync(ProtectionGroupIdentifier protectionGroupIdentifier, Uri sourceUri, BlobRef targetBlobRef, PublicCloudResourceTagsCollection metadata)
        {
            lock (m_lock)
            {
                var source = FindReadableSnapshot(sourceUri) ?? throw new InvalidOperationException($"CannotVerifyCopySource: '{sourceUri}' is not readable.");
                var blob = new StoredBlob(source, sourceUri, source.Content.Length);
                foreach (var tag in metadata)
                {
                    blob.Metadata[tag.Key] = tag.Value;
                }
                m_blobs[targetBlobRef.Uri] = blob;
                return Task.FromResult(targetBlobRef);
            }
        }

        public Task RevokeSnapshotAccessUriAsync(string snapshotId)
        {
            lock (m_lock)
            {
                GetSnapshot(snapshotId).AccessUri = null;
                return Task.CompletedTask;
            }
        }

        public Task DeleteSnapshotAsync(string snapshotId)
        {
            lock (m_lock)
            {
                if (GetSnapshot(snapshotId).AccessUri != null)
                {
                    throw new InvalidOperationException($"OperationNotAllowed: snapshot '{snapshotId}' has active access.");
                }
                m_snapshots.Remove(snapshotId);
                return Task.CompletedTask;
            }
        }

        public Task<AzureBlobCopyState> GetCopyBlobStateAsync(BlobRef blobRef)
        {
            lock (m_lock)
            {
                var blob = GetBlob(blobRef);
                if (blob.CopyState == AzureBlobCopyState.Pending)
                {
                    CopyNextChunk(blob);
                }
                return Task.FromResult(blob.CopyState);
            }
        }

        public Task AbortCopyBlobAsync(BlobRef blobRef)
        {
            lock (m_lock)
            {
                var blob = GetBlob(blobRef);
                if (blob.CopyState != AzureBlobCopyState.Pending)
                {
                    throw new InvalidOperationException($"NoPendingCopyOperation: blob '{blobRef.Uri}' is {blob.CopyState}.");
                }
                blob.CopyState = AzureBlobCopyState.Aborted;
                return Task.CompletedTask;
            }
        }

        public Task<string> GetBlobMetadataAsync(BlobRef blobRef, string key)
        {
            lock (m_lock)
            {
                return Task.FromResult(GetBlob(blobRef).Metadata.TryGetValue(key, out var value) ? value : null);
            }
        }

        public Task<bool> RemoveBlobMetadataAsync(BlobRef blobRef, string key)
        {
            lock (m_lock)
            {
                return Task.FromResult(GetBlob(blobRef).Metadata.Remove(key));
            }
        }

        public Task<long> GetPageBlobSizeAsync(BlobRef blobRef)
        {
            lock (m_lock)
            {
                return Task.FromResult((long)GetBlob(blobRef).Data.Length);
            }
        }

        public Task ResizePageBlobAsync(BlobRef blobRef, long sizeInBytes)
        {
            lock (m_lock)
            {
                if (sizeInBytes < 0 || sizeInBytes % c_pageSize != 0)
                {
                    throw new InvalidOperationException($"InvalidHeaderValue: a page blob size must be a multiple of {c_pageSize}, not {sizeInBytes}.");
                }
                var blob = GetBlob(blobRef);
                var data = blob.Data;
                Array.Resize(ref data, (int)sizeInBytes);
                blob.Data = data;
                return Task.CompletedTask;
            }
        }

        public Task DownloadBlobAsync(BlobRef blobRef, Stream target, ulong offset, long length)
        {
            byte[] data;
            lock (m_lock)
            {
                data = GetBlob(blobRef).Data;
            }
            if (length < 0 || offset + (ulong)length > (ulong)data.Length)
            {
                throw new InvalidOperationException($"InvalidRange: {offset}+{length} is past the end of '{blobRef.Uri}' ({data.Length} bytes).");
            }
            return target.WriteAsync(data, (int)offset, (int)length);
        }

        private void CopyNextChunk(StoredBlob blob)
        {
            if (!blob.CopySource.IsReadableThrough(blob.CopySourceUri))
            {
                blob.CopyState = AzureBlobCopyState.Failed;
                return;
            }
            var count = Math.Min(m_copyChunkSize, blob.Data.Length - blob.BytesCopied);
            Buffer.BlockCopy(blob.CopySource.Content, blob.BytesCopied, blob.Data, blob.BytesCopied, count);
            blob.BytesCopied += count;
            if (blob.BytesCopied == blob.Data.Length)
            {
                blob.CopyState = AzureBlobCopyState.Success;
            }
        }

        private StoredSnapshot FindReadableSnapshot(Uri uri)
        {
            foreach (var snapshot in m_snapshots.Values)
            {
                if (snapshot.IsReadableThrough(uri))
                {
                    return snapshot;
                }
            }
            return null;
        }

        private StoredSnapshot GetSnapshot(string snapshotId)
        {
            return m_snapshots.TryGetValue(snapshotId, out var snapshot)
                ? snapshot
                : throw new InvalidOperationException($"ResourceNotFound: snapshot '{snapshotId}' does not exist.");
        }

        private StoredBlob GetBlob(BlobRef blobRef)
        {
            return m_blobs.TryGetValue(blobRef.Uri, out var blob)
                ? blob
                : throw new InvalidOperationException($"BlobNotFound: '{blobRef.Uri}' does not exist.");
        }
    }
}
