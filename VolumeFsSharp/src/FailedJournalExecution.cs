using System;

namespace VolumeFsSharp
{
    public class FailedJournalExecution : Exception
    {
        public FailedJournalExecution(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
