/*
 * Holds optional traffic shaping settings for HostNetworkPolicy.shapingPolicy: an enable flag and
 * three long values. Each member is omitted when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkTrafficShapingPolicy : DynamicData {
        [DataMember(Order=0, IsRequired=false)]
        [XmlElement()]
        public bool? enabled { get; set; }
        public bool ShouldSerializeenabled() {
            return this.enabled != null;
        }

        /// <summary>
        /// A long? holds the full 64-bit range, and null omits it while 0 is written as 0.
        /// </summary>
        [DataMember(Order=1, IsRequired=false)]
        [XmlElement()]
        public long? averageBandwidth { get; set; }
        public bool ShouldSerializeaverageBandwidth() {
            return this.averageBandwidth != null;
        }

        [DataMember(Order=2, IsRequired=false)]
        [XmlElement()]
        public long? peakBandwidth { get; set; }
        public bool ShouldSerializepeakBandwidth() {
            return this.peakBandwidth != null;
        }

        [DataMember(Order=3, IsRequired=false)]
        [XmlElement()]
        public long? burstSize { get; set; }
        /// <summary>
        /// XmlSerializer calls this method by its exact name, so renaming burstSize alone would
        /// stop this method from being matched.
        /// </summary>
        public bool ShouldSerializeburstSize() {
            return this.burstSize != null;
        }
    }
}
