using System;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    /// <summary>
    /// An ESX host's product version, compared by its numbers.
    /// </summary>
    public class HostVersion : IComparable<HostVersion>
    {
        public HostVersion(Version version)
        {
            Version = version;
        }

        public Version Version { get; private set; }

        public bool IsLargerOrEqualsTo(HostVersion other)
        {
            return CompareTo(other) >= 0;
        }

        public int CompareTo(HostVersion other)
        {
            return Version.CompareTo(other?.Version);
        }

        public override string ToString()
        {
            return Version.ToString();
        }
    }
}
