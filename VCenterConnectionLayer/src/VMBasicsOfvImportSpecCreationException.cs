using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsOfvImportSpecCreationException : VMBasicsException
    {
        public VMBasicsOfvImportSpecCreationException() { }
        public VMBasicsOfvImportSpecCreationException(string message) : base(message) { }
        public VMBasicsOfvImportSpecCreationException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsOfvImportSpecCreationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
