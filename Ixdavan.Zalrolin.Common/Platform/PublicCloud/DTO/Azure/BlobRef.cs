using System;
using System.Runtime.Serialization;

namespace Ixdavan.Platform.PublicCloud.DTO.Azure
{
    /// <summary>
    /// A blob in an Azure storage account, by its URI.
    /// </summary>
    [DataContract]
    public class BlobRef
    {
        public BlobRef(Uri uri)
        {
            Uri = uri;
        }

        [DataMember]
        public Uri Uri { get; private set; }

        public override string ToString()
        {
            return Uri?.ToString();
        }
    }
}
