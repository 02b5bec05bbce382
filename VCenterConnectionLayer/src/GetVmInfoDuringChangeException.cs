using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class GetVmInfoDuringChangeException : VMBasicsException
    {
        public GetVmInfoDuringChangeException() { }
        public GetVmInfoDuringChangeException(string message) : base(message) { }
        public GetVmInfoDuringChangeException(string message, Exception innerException) : base(message, innerException) { }
        public GetVmInfoDuringChangeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
