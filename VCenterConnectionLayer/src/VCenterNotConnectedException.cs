using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VCenterNotConnectedException : VMBasicsException
    {
        public VCenterNotConnectedException() { }
        public VCenterNotConnectedException(string message) : base(message) { }
        public VCenterNotConnectedException(string message, Exception innerException) : base(message, innerException) { }
        public VCenterNotConnectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
