using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    [DataContract]
    public class LogCollectionHostInfo
    {
        public LogCollectionHostInfo(HostIdentifier id, string displayName, SiteIdentifier siteId, bool isInstalled)
        {
            Id = id;
            DisplayName = displayName;
            SiteId = siteId;
            IsInstalled = isInstalled;
        }

        [DataMember]
        public HostIdentifier Id { get; private set; }

        [DataMember]
        public string DisplayName { get; private set; }

        [DataMember]
        public SiteIdentifier SiteId { get; private set; }

        /// <summary>
        /// Whether a VRA is installed on the host.
        /// </summary>
        [DataMember]
        public bool IsInstalled { get; private set; }
    }
}
