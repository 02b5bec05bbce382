using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsDatacenterNotFoundException : VMBasicsException
    {
        public VMBasicsDatacenterNotFoundException() { }
        public VMBasicsDatacenterNotFoundException(string message) : base(message) { }
        public VMBasicsDatacenterNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsDatacenterNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
