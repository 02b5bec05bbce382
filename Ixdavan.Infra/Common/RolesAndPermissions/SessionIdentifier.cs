using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Common.RolesAndPermissions
{
    [DataContract]
    public class SessionIdentifier : IIdentifier, IEquatable<SessionIdentifier>
    {
        public SessionIdentifier(Guid sessionGuid)
        {
            SessionGuid = sessionGuid;
        }

        [DataMember]
        public Guid SessionGuid { get; private set; }

        public bool Equals(SessionIdentifier other)
        {
            return other != null && SessionGuid == other.SessionGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SessionIdentifier);
        }

        public override int GetHashCode()
        {
            return SessionGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "Session:" + SessionGuid;
        }
    }
}
