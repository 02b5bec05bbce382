// One collection on the Virtual Manager stand-in: the files still to collect, the files collected, and once all
// are in, the zipped package and its signature.
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace Stubs.VirtualManager
{
    public sealed class Collection
    {
        public Collection(LogCollectionIdentifier id, LogCollectionRequest request, string directory)
        {
            Id = id;
            Request = request;
            Directory = directory;
        }

        public LogCollectionIdentifier Id { get; }
        public LogCollectionRequest Request { get; }
        public string Directory { get; }
        public Queue<KeyValuePair<string, string>> Pending { get; } = new Queue<KeyValuePair<string, string>>();
        public int Total { get; set; }
        public LogCollectionStatus Status { get; set; } = LogCollectionStatus.Running;
        public string FailureMessage { get; set; }
        public string Package { get; set; }
        public string Signature { get; set; }
        public string Report { get; set; }
    }
}
