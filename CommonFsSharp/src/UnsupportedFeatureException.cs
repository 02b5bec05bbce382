using System;

namespace CommonFsSharp
{
    public class UnsupportedFeatureException : Exception
    {
        public UnsupportedFeatureException(string message) : base(message)
        {
        }

        public UnsupportedFeatureException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
