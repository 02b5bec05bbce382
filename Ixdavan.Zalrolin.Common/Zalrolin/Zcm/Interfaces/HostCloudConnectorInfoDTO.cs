using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Zcm.Interfaces
{
    [DataContract]
    public class HostCloudConnectorInfoDTO : IEquatable<HostCloudConnectorInfoDTO>
    {
        public HostCloudConnectorInfoDTO(HostIdentifier hostIdentifier, string hostName)
        {
            HostIdentifier = hostIdentifier;
            HostName = hostName;
        }

        [DataMember]
        public HostIdentifier HostIdentifier { get; private set; }

        [DataMember]
        public string HostName { get; private set; }

        public bool Equals(HostCloudConnectorInfoDTO other)
        {
            return other != null && EqualityUtil.SafeEquals(HostIdentifier, other.HostIdentifier) && HostName == other.HostName;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as HostCloudConnectorInfoDTO);
        }

        public override int GetHashCode()
        {
            return HashCodeUtils.SafeGetHashCode(HostIdentifier) ^ HashCodeUtils.SafeGetHashCode(HostName);
        }

        public override string ToString()
        {
            return $"{HostName} ({HostIdentifier})";
        }
    }
}
