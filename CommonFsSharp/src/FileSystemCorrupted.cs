using System;

namespace CommonFsSharp
{
    public class FileSystemCorrupted : Exception
    {
        public FileSystemCorrupted(FileSystemCorruptionReason reason, string message) : base($"{reason}: {message}")
        {
            Reason = reason;
        }

        public FileSystemCorruptionReason Reason { get; }
    }
}
