using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VmInstanceUuidIsNullException : VMBasicsException
    {
        public VmInstanceUuidIsNullException() { }
        public VmInstanceUuidIsNullException(string message) : base(message) { }
        public VmInstanceUuidIsNullException(string message, Exception innerException) : base(message, innerException) { }
        public VmInstanceUuidIsNullException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
