// Stands in for an Azure page blob: its pages, its metadata and the copy that fills it.
using System;
using System.Collections.Generic;
using Ixdavan.Platform.PublicCloud.Interfaces.Azure.Model;

namespace AzureStandIn
{
    public class StoredBlob
    {
        public StoredBlob(StoredSnapshot copySource, Uri copySourceUri, int length)
        {
            CopySource = copySource;
            CopySourceUri = copySourceUri;
            Data = new byte[length];
            CopyState = AzureBlobCopyState.Pending;
        }

        public byte[] Data { get; set; }

        public Dictionary<string, string> Metadata { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public StoredSnapshot CopySource { get; }

        public Uri CopySourceUri { get; }

        public int BytesCopied { get; set; }

        public AzureBlobCopyState CopyState { get; set; }
    }
}
