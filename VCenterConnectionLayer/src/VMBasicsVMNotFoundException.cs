using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsVMNotFoundException : VMBasicsException
    {
        public VMBasicsVMNotFoundException() { }
        public VMBasicsVMNotFoundException(string message) : base(message) { }
        public VMBasicsVMNotFoundException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsVMNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
