using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsVMAlreadyExistsException : VMBasicsException
    {
        public VMBasicsVMAlreadyExistsException() { }
        public VMBasicsVMAlreadyExistsException(string message) : base(message) { }
        public VMBasicsVMAlreadyExistsException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsVMAlreadyExistsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
