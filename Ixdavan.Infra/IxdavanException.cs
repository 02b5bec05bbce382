using System;
using System.Runtime.Serialization;

namespace Ixdavan.Infra
{
    [Serializable]
    public class IxdavanException : Exception
    {
        public IxdavanException()
        {
        }

        public IxdavanException(string message) : base(message)
        {
        }

        public IxdavanException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected IxdavanException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
