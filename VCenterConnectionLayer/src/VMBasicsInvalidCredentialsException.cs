/*
 * Declares a separate serializable subtype of VMBasicsException, so callers can catch this case
 * apart from other VMBasicsException errors, and all four constructors simply delegate upward.
 */
using System;
using System.Runtime.Serialization;

namespace VCenterConnectionLayer
{
    [Serializable]
    public class VMBasicsInvalidCredentialsException : VMBasicsException
    {
        public VMBasicsInvalidCredentialsException() { }
        public VMBasicsInvalidCredentialsException(string message) : base(message) { }
        /// <summary>
        /// Keeps the underlying failure as InnerException.
        /// </summary>
        public VMBasicsInvalidCredentialsException(string message, Exception innerException) : base(message, innerException) { }
        public VMBasicsInvalidCredentialsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
