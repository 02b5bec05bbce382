using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace Ixdavan.Platform.PublicCloud.DTO
{
    [Serializable]
    public class CloudStorageException : IxdavanException
    {
        public CloudStorageException(string message) : base(message)
        {
        }

        public CloudStorageException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected CloudStorageException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
