using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace Ixdavan.Platform.PublicCloud.DTO
{
    [Serializable]
    public class CloudComputeException : IxdavanException
    {
        public CloudComputeException(string message) : base(message)
        {
        }

        public CloudComputeException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected CloudComputeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
