using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    /// <summary>
    /// The sites, VRA hosts and VPGs that the Virtual Manager proposes for chosen alerts or VPGs.
    /// </summary>
    [DataContract]
    public class LogCollectionSelectionHint
    {
        public LogCollectionSelectionHint(List<SiteIdentifier> sites, Dictionary<SiteIdentifier, List<HostIdentifier>> vras, List<ProtectionGroupIdentifier> protectionGroups)
        {
            Sites = sites;
            Vras = vras;
            ProtectionGroups = protectionGroups;
        }

        [DataMember]
        public List<SiteIdentifier> Sites { get; private set; }

        [DataMember]
        public Dictionary<SiteIdentifier, List<HostIdentifier>> Vras { get; private set; }

        [DataMember]
        public List<ProtectionGroupIdentifier> ProtectionGroups { get; private set; }
    }
}
