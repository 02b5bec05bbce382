/*
 * Bundles the firewall default policy with the array of rulesets, as a serializable data object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public HostFirewallDefaultPolicy defaultPolicy {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostFirewallRuleset[] ruleset {
            get;
            set;
        }
        public HostFirewallInfo() {
        }
    }
}
