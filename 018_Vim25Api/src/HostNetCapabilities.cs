using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    /// <summary>
    /// Mixes always-sent bools with optional nullable members that are omitted when null.
    /// </summary>
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetCapabilities : DynamicData {
        [DataMember(Order=0)]
        [XmlElement(Order=0)]
        public bool canSetPhysicalNicLinkSpeed { get; set; }

        [DataMember(Order=1)]
        [XmlElement(Order=1)]
        public bool supportsNicTeaming { get; set; }

        /// <summary>
        /// Repeated nicTeamingPolicy elements, one per supported policy string.
        /// </summary>
        [DataMember(Order=2)]
        [XmlElement("nicTeamingPolicy", Order=2)]
        public string[] nicTeamingPolicy { get; set; }

        [DataMember(Order=3)]
        [XmlElement(Order=3)]
        public bool supportsVlan { get; set; }

        [DataMember(Order=4)]
        [XmlElement(Order=4)]
        public bool usesServiceConsoleNic { get; set; }

        [DataMember(Order=5)]
        [XmlElement(Order=5)]
        public bool supportsNetworkHints { get; set; }

        /// <summary>
        /// Null means not reported; the ShouldSerialize method below keeps it out of the XML rather
        /// than sending 0.
        /// </summary>
        [DataMember(Order=6, IsRequired=false)]
        [XmlElement(Order=6)]
        public int? maxPortGroupsPerVswitch { get; set; }
        public bool ShouldSerializemaxPortGroupsPerVswitch() {
            return this.maxPortGroupsPerVswitch != null;
        }

        [DataMember(Order=7)]
        [XmlElement(Order=7)]
        public bool vswitchConfigSupported { get; set; }

        [DataMember(Order=8)]
        [XmlElement(Order=8)]
        public bool vnicConfigSupported { get; set; }

        [DataMember(Order=9)]
        [XmlElement(Order=9)]
        public bool ipRouteConfigSupported { get; set; }

        [DataMember(Order=10)]
        [XmlElement(Order=10)]
        public bool dnsConfigSupported { get; set; }

        [DataMember(Order=11)]
        [XmlElement(Order=11)]
        public bool dhcpOnVnicSupported { get; set; }

        /// <summary>
        /// Optional like maxPortGroupsPerVswitch; null is distinct from false and is never written.
        /// </summary>
        [DataMember(Order=12, IsRequired=false)]
        [XmlElement(Order=12)]
        public bool? ipV6Supported { get; set; }
        public bool ShouldSerializeipV6Supported() {
            return this.ipV6Supported != null;
        }
    }
}
