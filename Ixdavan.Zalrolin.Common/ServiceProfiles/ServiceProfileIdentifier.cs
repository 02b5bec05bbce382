using System;
using System.Runtime.Serialization;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Common.ServiceProfiles
{
    [DataContract]
    public class ServiceProfileIdentifier : IIdentifier, IEquatable<ServiceProfileIdentifier>
    {
        public ServiceProfileIdentifier(Guid serviceProfileGuid)
        {
            ServiceProfileGuid = serviceProfileGuid;
        }

        [DataMember]
        public Guid ServiceProfileGuid { get; private set; }

        public bool Equals(ServiceProfileIdentifier other)
        {
            return other != null && ServiceProfileGuid == other.ServiceProfileGuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ServiceProfileIdentifier);
        }

        public override int GetHashCode()
        {
            return ServiceProfileGuid.GetHashCode();
        }

        public override string ToString()
        {
            return "ServiceProfile:" + ServiceProfileGuid;
        }
    }
}
