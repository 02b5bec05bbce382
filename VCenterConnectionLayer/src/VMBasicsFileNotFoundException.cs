using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsFileNotFoundException : VMBasicsException
    {
        public VMBasicsFileNotFoundException() { }
        public VMBasicsFileNotFoundException(string message) : base(message) { }
        public VMBasicsFileNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsFileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
