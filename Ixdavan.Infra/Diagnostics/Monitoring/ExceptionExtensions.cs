using System;
using System.Net;

namespace Ixdavan.Infra.Diagnostics.Monitoring
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The status of the first HTTP response found in the exception chain with its message, or
        /// the exception's own message when no HTTP response is there.
        /// </summary>
        public static string GetSpecificHttpErrorMessageOrDefault(this Exception exception)
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if ((current as WebException)?.Response is HttpWebResponse response)
                {
                    return $"HTTP {(int)response.StatusCode} ({response.StatusDescription}): {current.Message}";
                }
            }
            return exception?.Message;
        }
    }
}
