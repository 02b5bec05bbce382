/*
 * Pairs a changeOperation string with the HostIpRouteEntry it applies to; HostIpRouteTableConfig
 * carries arrays of these.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostIpRouteOp : DynamicData {
        
        /// <summary>
        /// This is a plain string rather than an enum, so any text deserializes, and this class
        /// checks no value.
        /// </summary>
        private string changeOperationField;
        
        private HostIpRouteEntry routeField;
        
        [DataMember]
        [XmlElement]
        public string changeOperation {
            get {
                return this.changeOperationField;
            }
            set {
                this.changeOperationField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostIpRouteEntry route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
    }
}
