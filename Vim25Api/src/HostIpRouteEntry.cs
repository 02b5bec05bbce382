/*
 * Holds one route row as four plain members: a network string, a prefix length, a gateway string
 * and a device name. HostIpRouteOp and HostIpRouteTableInfo both reuse this type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostIpRouteEntry : DynamicData {
        
        private string networkField;
        
        /// <summary>
        /// This is a non-nullable int with no ShouldSerialize method, so XmlSerializer always
        /// writes it. An unset entry goes out as 0, which a reader cannot tell apart from a real
        /// prefix length of 0.
        /// </summary>
        private int prefixLengthField;
        
        private string gatewayField;
        
        private string deviceNameField;
        
        [DataMember]
        [XmlElement]
        public string network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int prefixLength {
            get {
                return this.prefixLengthField;
            }
            set {
                this.prefixLengthField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
    }
}
