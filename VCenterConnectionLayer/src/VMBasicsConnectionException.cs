using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsConnectionException : VMBasicsException
    {
        public VMBasicsConnectionException() { }
        public VMBasicsConnectionException(string message) : base(message) { }
        public VMBasicsConnectionException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsConnectionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
