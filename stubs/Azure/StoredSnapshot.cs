// Stands in for an Azure managed-disk snapshot: its content and its read access (SAS) grant.
using System;

namespace AzureStandIn
{
    public class StoredSnapshot
    {
        public StoredSnapshot(byte[] content)
        {
            Content = content;
        }

        public byte[] Content { get; }

        public Uri AccessUri { get; set; }

        public DateTime AccessExpiresUtc { get; set; }

        public bool IsReadableThrough(Uri uri)
        {
            return AccessUri != null && AccessUri == uri && DateTime.UtcNow < AccessExpiresUtc;
        }
    }
}
