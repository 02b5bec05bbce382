using System;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.Licensing
{
    [DataContract]
    public class License : IEquatable<License>
    {
        public License(string licenseKey)
        {
            LicenseKey = licenseKey;
        }

        [DataMember]
        public string LicenseKey { get; private set; }

        public bool Equals(License other)
        {
            return other != null && LicenseKey == other.LicenseKey;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as License);
        }

        public override int GetHashCode()
        {
            return LicenseKey?.GetHashCode() ?? 0;
        }
    }
}
