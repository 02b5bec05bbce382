using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager
{
    [DataContract]
    public class ServerIdentifier : IIdentifier, IEquatable<ServerIdentifier>
    {
        public ServerIdentifier(Guid serverGuid)
        {
            ServerGuid = serverGuid;
        }

        [DataMember]
        public Guid ServerGuid { get; private set; }

        public bool Equals(ServerIdentifier other)
        {
            return other != null && ServerGuid == other.ServerGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ServerIdentifier);
        }

        public override int GetHashCode()
        {
            return ServerGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "Server:" + ServerGuid;
        }
    }
}
