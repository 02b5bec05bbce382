/*
 * Pairs a list of per-ruleset settings with one default blocking policy for serialized firewall
 * configuration.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallConfig : DynamicData {
        [DataMember]
        [XmlElement]
        public HostFirewallConfigRuleSetConfig[] rule {
            get;
            set;
        }
        /// <summary>
        /// A null policy is left out of the XML output, because a reference member with XmlElement
        /// and no IsNullable is omitted when null.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostFirewallDefaultPolicy defaultBlockingPolicy {
            get;
            set;
        }
        public HostFirewallConfig() {
        }
    }
}
