using System;

namespace CommonFsSharp
{
    public class FsSharpReachedEndOfContentException : Exception
    {
        public FsSharpReachedEndOfContentException(string message) : base(message)
        {
        }
    }
}
