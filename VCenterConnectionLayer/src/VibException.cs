using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VibException : VMBasicsException
    {
        public VibException() { }
        public VibException(string message) : base(message) { }
        public VibException(string message, Exception innerException) : base(message, innerException) { }
        public VibException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
