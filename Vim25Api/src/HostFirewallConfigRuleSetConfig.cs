/*
 * Carries one ruleset's id, an enabled flag and an optional allowed-host list as a serializable
 * data object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallConfigRuleSetConfig : DynamicData {
        [DataMember]
        [XmlElement]
        public string rulesetId {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable bool, so it is always written, and it reads false if never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool enabled {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostFirewallRulesetIpList allowedHosts {
            get;
            set;
        }
        public HostFirewallConfigRuleSetConfig() {
        }
    }
}
