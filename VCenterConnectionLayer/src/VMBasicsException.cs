/*
 * Exception raised by the disk helpers for rejected disk modes, rejected thin shared disks and a
 * failed controller or unit search. The constructor that takes SerializationInfo and
 * StreamingContext lets the type pass through runtime serialization.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsException : IxdavanException
    {
        public VMBasicsException() { }
        public VMBasicsException(string message) : base(message) { }
        public VMBasicsException(string message, Exception innerException) : base(message, innerException) { }

        public VMBasicsException(
            SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
