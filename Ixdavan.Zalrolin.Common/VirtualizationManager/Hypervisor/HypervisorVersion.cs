using System;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor
{
    /// <summary>
    /// Two versions are equal when type and version match; the full name is descriptive only.
    /// </summary>
    [DataContract]
    public class HypervisorVersion : IEquatable<HypervisorVersion>
    {
        public static readonly HypervisorVersion VCenter67 = new HypervisorVersion(HypervisorType.VCenter, new Version(6, 7), "VMware vCenter Server 6.7");

        public HypervisorVersion(HypervisorType type, Version version, string fullName)
        {
            Type = type;
            Version = version;
            FullName = fullName;
        }

        [DataMember]
        public HypervisorType Type { get; private set; }

        [DataMember]
        public Version Version { get; private set; }

        [DataMember]
        public string FullName { get; private set; }

        public bool Equals(HypervisorVersion other)
        {
            return other != null && Type == other.Type && Equals(Version, other.Version);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as HypervisorVersion);
        }

        public override int GetHashCode()
        {
            return (int)Type ^ (Version?.GetHashCode() ?? 0);
        }

        public override string ToString()
        {
            return Type + " " + Version + " (" + FullName + ")";
        }
    }
}
