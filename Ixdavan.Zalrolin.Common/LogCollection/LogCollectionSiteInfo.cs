using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    [DataContract]
    public class LogCollectionSiteInfo
    {
        public LogCollectionSiteInfo(SiteIdentifier siteId, string siteDisplayName, bool isSiteAvailable, bool isLocal,
            bool isPublicCloud, long publicCloudLogsSizeInKb, List<LogCollectionHostInfo> hosts)
        {
            SiteId = siteId;
            SiteDisplayName = siteDisplayName;
            IsSiteAvailable = isSiteAvailable;
            IsLocal = isLocal;
            IsPublicCloud = isPublicCloud;
            PublicCloudLogsSizeInKb = publicCloudLogsSizeInKb;
            Hosts = hosts;
        }

        [DataMember]
        public SiteIdentifier SiteId { get; private set; }

        [DataMember]
        public string SiteDisplayName { get; private set; }

        [DataMember]
        public bool IsSiteAvailable { get; private set; }

        [DataMember]
        public bool IsLocal { get; private set; }

        [DataMember]
        public bool IsPublicCloud { get; private set; }

        [DataMember]
        public long PublicCloudLogsSizeInKb { get; private set; }

        [DataMember]
        public List<LogCollectionHostInfo> Hosts { get; private set; }
    }
}
