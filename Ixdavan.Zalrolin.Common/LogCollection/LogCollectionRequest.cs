using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    /// <summary>
    /// What the Virtual Manager collects: the time window ending at UtcDateTo, from which sites, and
    /// which VRA, ESX, vCenter and cloud-director logs besides its own.
    /// </summary>
    [DataContract]
    public class LogCollectionRequest
    {
        public LogCollectionRequest(bool includeEventLogs, bool includeCores, bool includeZalrolin, TimeSpan collectSystemLogsTimeWindow, DateTime utcDateTo,
            Dictionary<SiteIdentifier, List<HostIdentifier>> vraList, Dictionary<SiteIdentifier, List<HostIdentifier>> esxHosts, List<SiteIdentifier> sitesToCollectFrom,
            bool includeVcenterLogs, Dictionary<SiteIdentifier, LogCollectionVCDLogsRequest> VcdLogRequests, List<SiteIdentifier> remoteHypervisorCacheVMPaths)
        {
            IncludeEventLogs = includeEventLogs;
            IncludeCores = includeCores;
            IncludeZalrolin = includeZalrolin;
            CollectSystemLogsTimeWindow = collectSystemLogsTimeWindow;
            UtcDateTo = utcDateTo;
            VraList = vraList;
            EsxHosts = esxHosts;
            SitesToCollectFrom = sitesToCollectFrom;
            IncludeVcenterLogs = includeVcenterLogs;
            VCDLogResuests = VcdLogRequests;
            RemoteHypervisorCacheVMPaths = remoteHypervisorCacheVMPaths;
        }

        [DataMember]
        public bool IncludeEventLogs { get; private set; }

        [DataMember]
        public bool IncludeCores { get; private set; }

        [DataMember]
        public bool IncludeZalrolin { get; private set; }

        [DataMember]
        public TimeSpan CollectSystemLogsTimeWindow { get; private set; }

        [DataMember]
        public DateTime UtcDateTo { get; private set; }

        [DataMember]
        public Dictionary<SiteIdentifier, List<HostIdentifier>> VraList { get; private set; }

        [DataMember]
        public Dictionary<SiteIdentifier, List<HostIdentifier>> EsxHosts { get; private set; }

        [DataMember]
        public List<SiteIdentifier> SitesToCollectFrom { get; private set; }

        [DataMember]
        public bool IncludeVcenterLogs { get; private set; }

        [DataMember]
        public Dictionary<SiteIdentifier, LogCollectionVCDLogsRequest> VCDLogResuests { get; private set; }

        [DataMember]
        public List<SiteIdentifier> RemoteHypervisorCacheVMPaths { get; private set; }

        [DataMember]
        public TimeSpan VCenterEventsTimeframe { get; set; }
    }
}
