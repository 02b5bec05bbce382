using System;

namespace VolumeFsSharp
{
    public class NoMatchingFileSystemProbeFound : Exception
    {
        public NoMatchingFileSystemProbeFound() : base("No file system probe matched the volume")
        {
        }
    }
}
