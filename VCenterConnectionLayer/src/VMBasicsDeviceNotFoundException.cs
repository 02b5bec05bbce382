using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsDeviceNotFoundException : VMBasicsException
    {
        public VMBasicsDeviceNotFoundException() { }
        public VMBasicsDeviceNotFoundException(string message) : base(message) { }
        public VMBasicsDeviceNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsDeviceNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
