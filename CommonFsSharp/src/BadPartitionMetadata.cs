using System;

namespace CommonFsSharp
{
    public class BadPartitionMetadata : Exception
    {
        public BadPartitionMetadata(string message) : base(message)
        {
        }
    }
}
