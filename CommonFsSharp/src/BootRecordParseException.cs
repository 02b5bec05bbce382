using System;

namespace CommonFsSharp
{
    public class BootRecordParseException : Exception
    {
        public BootRecordParseException(string message) : base(message)
        {
        }
    }
}
