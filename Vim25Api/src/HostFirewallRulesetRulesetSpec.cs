/*
 * Wraps a single allowed-host list in its own serializable data object, and that list is its only
 * member.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallRulesetRulesetSpec : DynamicData {
        [DataMember]
        [XmlElement]
        public HostFirewallRulesetIpList allowedHosts {
            get;
            set;
        }
        public HostFirewallRulesetRulesetSpec() {
        }
    }
}
