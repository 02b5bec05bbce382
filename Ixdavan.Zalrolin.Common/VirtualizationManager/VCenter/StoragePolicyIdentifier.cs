using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    [DataContract]
    public class StoragePolicyIdentifier : IIdentifier, IEquatable<StoragePolicyIdentifier>
    {
        public StoragePolicyIdentifier(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        [DataMember]
        public string UniqueId { get; private set; }

        public bool Equals(StoragePolicyIdentifier other)
        {
            return other != null && UniqueId == other.UniqueId;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as StoragePolicyIdentifier);
        }

        public override int GetHashCode()
        {
            return UniqueId?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return "StoragePolicy:" + UniqueId;
        }
    }
}
