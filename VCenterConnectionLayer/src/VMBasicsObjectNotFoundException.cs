using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsObjectNotFoundException : VMBasicsException
    {
        public VMBasicsObjectNotFoundException() { }
        public VMBasicsObjectNotFoundException(string message) : base(message) { }
        public VMBasicsObjectNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsObjectNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
