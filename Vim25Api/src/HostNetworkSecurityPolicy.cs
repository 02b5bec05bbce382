/*
 * Holds three optional security flags for HostNetworkPolicy.security. Each is a nullable bool with
 * a ShouldSerialize method, which gives three wire states: absent, true or false.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkSecurityPolicy : DynamicData {
        [DataMember(Order=0, IsRequired=false)]
        [XmlElement()]
        public bool? allowPromiscuous { get; set; }
        /// <summary>
        /// Returns false for null, so XmlSerializer leaves allowPromiscuous out, and macChanges and
        /// forgedTransmits below work the same way.
        /// </summary>
        public bool ShouldSerializeallowPromiscuous() {
            return this.allowPromiscuous != null;
        }

        [DataMember(Order=1, IsRequired=false)]
        [XmlElement()]
        public bool? macChanges { get; set; }
        public bool ShouldSerializemacChanges() {
            return this.macChanges != null;
        }

        [DataMember(Order=2, IsRequired=false)]
        [XmlElement()]
        public bool? forgedTransmits { get; set; }
        public bool ShouldSerializeforgedTransmits() {
            return this.forgedTransmits != null;
        }
    }
}
