/*
 * Declares a serializable exception deriving from VMBasicsException, and each constructor only
 * forwards its arguments to the matching base constructor without adding any state.
 */
using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsHostNotConnectedException : VMBasicsException
    {
        public VMBasicsHostNotConnectedException() { }
        public VMBasicsHostNotConnectedException(string message) : base(message) { }
        public VMBasicsHostNotConnectedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Runtime serialization calls this constructor when it rebuilds the exception.
        /// </summary>
        public VMBasicsHostNotConnectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
