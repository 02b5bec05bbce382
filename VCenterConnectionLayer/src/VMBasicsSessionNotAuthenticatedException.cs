/*
 * Another serializable VMBasicsException subtype with no fields of its own, so the base class
 * handles its message, inner exception and serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsSessionNotAuthenticatedException : VMBasicsException
    {
        public VMBasicsSessionNotAuthenticatedException() { }
        public VMBasicsSessionNotAuthenticatedException(string message) : base(message) { }
        public VMBasicsSessionNotAuthenticatedException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Runtime serialization needs this constructor to restore the exception.
        /// </summary>
        public VMBasicsSessionNotAuthenticatedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
