/*
 * Describes a ruleset: its key, label, service, rules, allowed hosts and two flags, all exposed as
 * serializable elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallRuleset : DynamicData {
        [DataMember]
        [XmlElement]
        public string key {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string label {
            get;
            set;
        }
        /// <summary>
        /// Both bools, required and enabled, are non-nullable, so they are always written and
        /// default to false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool required {
            get;
            set;
        }
        /// <summary>
        /// Each rule is written as a repeated rule element, and a null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostFirewallRule[] rule {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string service {
            get;
            set;
        }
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
        public HostFirewallRuleset() {
        }
    }
}
