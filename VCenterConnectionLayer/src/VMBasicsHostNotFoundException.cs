using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsHostNotFoundException : VMBasicsException
    {
        public VMBasicsHostNotFoundException() { }
        public VMBasicsHostNotFoundException(string message) : base(message) { }
        public VMBasicsHostNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsHostNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
