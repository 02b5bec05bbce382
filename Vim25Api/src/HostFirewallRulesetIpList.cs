/*
 * Lists allowed hosts as single addresses, as networks, or with a flag that covers all addresses.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallRulesetIpList : DynamicData {
        [DataMember]
        [XmlElement]
        public string[] ipAddress {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostFirewallRulesetIpNetwork[] ipNetwork {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable bool, so it is always written, even when the two arrays above are
        /// null.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool allIp {
            get;
            set;
        }
        public HostFirewallRulesetIpList() {
        }
    }
}
