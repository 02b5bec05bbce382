/*
 * Holds three optional offload flags and is used as HostNetworkPolicy.offloadPolicy. Each flag is
 * nullable, so it can be left unset rather than sent as false.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetOffloadCapabilities : DynamicData {
        [DataMember(Order=0, IsRequired=false)]
        [XmlElement()]
        public bool? csumOffload { get; set; }
        /// <summary>
        /// Returns false for null so that XmlSerializer omits csumOffload, and the two methods
        /// below do the same for their flags.
        /// </summary>
        public bool ShouldSerializecsumOffload() {
            return this.csumOffload != null;
        }

        [DataMember(Order=1, IsRequired=false)]
        [XmlElement()]
        public bool? tcpSegmentation { get; set; }
        public bool ShouldSerializetcpSegmentation() {
            return this.tcpSegmentation != null;
        }

        [DataMember(Order=2, IsRequired=false)]
        [XmlElement()]
        public bool? zeroCopyXmit { get; set; }
        public bool ShouldSerializezeroCopyXmit() {
            return this.zeroCopyXmit != null;
        }
    }
}
