using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VmUuidIsNullException : VMBasicsException
    {
        public VmUuidIsNullException() { }
        public VmUuidIsNullException(string message) : base(message) { }
        public VmUuidIsNullException(string message, Exception innerException) : base(message, innerException) { }
        public VmUuidIsNullException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
