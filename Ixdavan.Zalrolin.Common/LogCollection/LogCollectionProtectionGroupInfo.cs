using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Protection;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    [DataContract]
    public class LogCollectionProtectionGroupInfo
    {
        public LogCollectionProtectionGroupInfo(ProtectionGroupIdentifier id, string name, string sourceSiteName, string targetSiteName)
        {
            Id = id;
            Name = name;
            SourceSiteName = sourceSiteName;
            TargetSiteName = targetSiteName;
        }

        [DataMember]
        public ProtectionGroupIdentifier Id { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string SourceSiteName { get; private set; }

        [DataMember]
        public string TargetSiteName { get; private set; }
    }
}
