using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsInvalidPowerException : VMBasicsException
    {
        public VMBasicsInvalidPowerException() { }
        public VMBasicsInvalidPowerException(string message) : base(message) { }
        public VMBasicsInvalidPowerException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsInvalidPowerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
