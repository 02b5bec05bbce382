using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsConnectionNotAuthenticatedException : VMBasicsException
    {
        public VMBasicsConnectionNotAuthenticatedException() { }
        public VMBasicsConnectionNotAuthenticatedException(string message) : base(message) { }
        public VMBasicsConnectionNotAuthenticatedException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsConnectionNotAuthenticatedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
