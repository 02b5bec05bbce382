using System;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common
{
    [DataContract]
    public class VMUuids : IEquatable<VMUuids>
    {
        public VMUuids(string uuid, string instanceUuid)
        {
            Uuid = uuid;
            InstanceUuid = instanceUuid;
        }

        [DataMember]
        public string Uuid { get; private set; }

        [DataMember]
        public string InstanceUuid { get; private set; }

        public bool Equals(VMUuids other)
        {
            return other != null && Uuid == other.Uuid && InstanceUuid == other.InstanceUuid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as VMUuids);
        }

        public override int GetHashCode()
        {
            return (Uuid ?? string.Empty).GetHashCode() ^ (InstanceUuid ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return "Uuid:" + Uuid + " InstanceUuid:" + InstanceUuid;
        }
    }
}
