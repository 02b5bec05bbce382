/*
 * Holds one network string and a prefix length as a serializable pair.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallRulesetIpNetwork : DynamicData {
        [DataMember]
        [XmlElement]
        public string network {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable int, so it is always written, and it is 0 when unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int prefixLength {
            get;
            set;
        }
        public HostFirewallRulesetIpNetwork() {
        }
    }
}
