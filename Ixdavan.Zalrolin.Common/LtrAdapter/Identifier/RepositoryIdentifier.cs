using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.LtrAdapter.Identifier
{
    [DataContract]
    public class RepositoryIdentifier : IIdentifier, IEquatable<RepositoryIdentifier>
    {
        public RepositoryIdentifier(Guid repositoryGuid)
        {
            RepositoryGuid = repositoryGuid;
        }

        [DataMember]
        public Guid RepositoryGuid { get; private set; }

        public bool Equals(RepositoryIdentifier other)
        {
            return other != null && RepositoryGuid == other.RepositoryGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as RepositoryIdentifier);
        }

        public override int GetHashCode()
        {
            return RepositoryGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "Repository:" + RepositoryGuid;
        }
    }
}
