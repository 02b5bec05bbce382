using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    [DataContract]
    public class LogCollectionIdentifier : IIdentifier, IEquatable<LogCollectionIdentifier>
    {
        public LogCollectionIdentifier(Guid collectionGuid)
        {
            CollectionGuid = collectionGuid;
        }

        [DataMember]
        public Guid CollectionGuid { get; private set; }

        public bool Equals(LogCollectionIdentifier other)
        {
            return other != null && CollectionGuid == other.CollectionGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LogCollectionIdentifier);
        }

        public override int GetHashCode()
        {
            return CollectionGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "LogCollection:" + CollectionGuid;
        }
    }
}
