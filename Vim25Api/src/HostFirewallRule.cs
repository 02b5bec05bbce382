/*
 * Describes one firewall rule: a required port, an optional end port and port type, a direction
 * and a protocol string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFirewallRule : DynamicData {
        /// <summary>
        /// This is a non-nullable int, so it is always written, and it is 0 if never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int port {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public int? endPort {
            get;
            set;
        }
        /// <summary>
        /// For example, with port 80 and endPort null, this returns false and the XML output has a
        /// port element but no endPort element.
        /// </summary>
        public bool ShouldSerializeendPort() {
            return endPort.HasValue;
        }
        [DataMember]
        [XmlElement]
        public HostFirewallRuleDirection direction {
            get;
            set;
        }
        /// <summary>
        /// This is a nullable enum, so it can be absent. ShouldSerializeportType below omits it
        /// when it is null, while direction is always written.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostFirewallRulePortType? portType {
            get;
            set;
        }
        public bool ShouldSerializeportType() {
            return portType.HasValue;
        }
        [DataMember]
        [XmlElement]
        public string protocol {
            get;
            set;
        }
        public HostFirewallRule() {
        }
    }
}
