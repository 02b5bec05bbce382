/*
 * Upload failure whose message starts with "Error ID {key}: ", where the key defaults to "DTLUS3".
 * The second constructor appends a root cause text and wraps the inner exception.
 */
using System;

namespace Ixdavan.Zalrolin.Services.LogCollector.LogUpload
{
    public class LogUploadException : Exception
    {
        public LogUploadException(string message, string key = "DTLUS3") : base($"Error ID {key}: {message}")
        {
        }

        public LogUploadException(string message, string rootCauseMessage, Exception innerException, string key = "DTLUS3") : base($"Error ID {key}: {message} {rootCauseMessage}", innerException)
        {
        }
    }
}
