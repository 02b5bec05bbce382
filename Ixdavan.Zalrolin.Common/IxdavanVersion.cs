using System;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common
{
    [DataContract]
    public class IxdavanVersion : IEquatable<IxdavanVersion>
    {
        public IxdavanVersion(int major, int minor, int update, string branch, int build)
        {
            Major = major;
            Minor = minor;
            Update = update;
            Branch = branch;
            Build = build;
        }

        [DataMember]
        public int Major { get; private set; }

        [DataMember]
        public int Minor { get; private set; }

        [DataMember]
        public int Update { get; private set; }

        [DataMember]
        public string Branch { get; private set; }

        [DataMember]
        public int Build { get; private set; }

        /// <summary>
        /// The version as users see it, e.g. "9.7 U2 (build 123)"; update 0 is not shown.
        /// </summary>
        public string GetExternalVersionStringWithBuild()
        {
            var update = Update > 0 ? $" U{Update}" : string.Empty;
            return $"{Major}.{Minor}{update} (build {Build})";
        }

        public bool Equals(IxdavanVersion other)
        {
            return other != null && Major == other.Major && Minor == other.Minor && Update == other.Update &&
                   Branch == other.Branch && Build == other.Build;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IxdavanVersion);
        }

        public override int GetHashCode()
        {
            return ((Major * 397 ^ Minor) * 397 ^ Update) * 397 ^ Build;
        }

        public override string ToString()
        {
            return $"{Major}.{Minor}.{Update}.{Build}";
        }
    }
}
