using System;

namespace Ixdavan.Infra
{
    public class IxdavanCommunicationException : IxdavanException
    {
        public IxdavanCommunicationException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
