/*
 * Reports a host's network capabilities as flags, teaming policy names and two optional values.
 * The plain bools are always written, while the two nullable members are written only when set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetCapabilities : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public bool canSetPhysicalNicLinkSpeed { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public bool supportsNicTeaming { get; set; }

        /// <summary>
        /// Each policy name becomes its own nicTeamingPolicy element.
        /// </summary>
        [DataMember(Order=2)]
        [XmlElement("nicTeamingPolicy")]
        public string[] nicTeamingPolicy { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public bool supportsVlan { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public bool usesServiceConsoleNic { get; set; }

        [DataMember(Order=5)]
        [XmlElement()]
        public bool supportsNetworkHints { get; set; }

        /// <summary>
        /// This member is nullable, so absence differs from 0: null omits the element, while 0 is
        /// written as 0.
        /// </summary>
        [DataMember(Order=6, IsRequired=false)]
        [XmlElement()]
        public int? maxPortGroupsPerVswitch { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by its exact name, so renaming the property alone would
        /// stop this method from being matched.
        /// </summary>
        public bool ShouldSerializemaxPortGroupsPerVswitch() {
            return this.maxPortGroupsPerVswitch != null;
        }

        [DataMember(Order=7)]
        [XmlElement()]
        public bool vswitchConfigSupported { get; set; }

        [DataMember(Order=8)]
        [XmlElement()]
        public bool vnicConfigSupported { get; set; }

        [DataMember(Order=9)]
        [XmlElement()]
        public bool ipRouteConfigSupported { get; set; }

        [DataMember(Order=10)]
        [XmlElement()]
        public bool dnsConfigSupported { get; set; }

        [DataMember(Order=11)]
        [XmlElement()]
        public bool dhcpOnVnicSupported { get; set; }

        /// <summary>
        /// Follows the same pattern as maxPortGroupsPerVswitch: null omits ipV6Supported, and false
        /// is written.
        /// </summary>
        [DataMember(Order=12, IsRequired=false)]
        [XmlElement()]
        public bool? ipV6Supported { get; set; }
        public bool ShouldSerializeipV6Supported() {
            return this.ipV6Supported != null;
        }
    }
}
