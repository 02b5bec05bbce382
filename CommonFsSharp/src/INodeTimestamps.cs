using System;

namespace CommonFsSharp
{
    public class INodeTimestamps
    {
        public DateTime? CreationTimeUtc { get; set; }
        public DateTime? LastAccessTimeUtc { get; set; }
        public DateTime? LastModificationTimeUtc { get; set; }
        public DateTime? LastInodeChangeTimeUtc { get; set; }
    }
}
