/*
 * Carries two strings, gatewayType and gatewayId, and serves as the type of
 * HostListSummary.gateway. Neither string is validated here.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostListSummaryGatewaySummary : DynamicData {
        
        /// <summary>
        /// This is free-form text rather than an enum, so any type name round-trips unchanged
        /// through either serializer.
        /// </summary>
        private string gatewayTypeField;
        
        private string gatewayIdField;
        
        [DataMember]
        [XmlElement]
        public string gatewayType {
            get {
                return this.gatewayTypeField;
            }
            set {
                this.gatewayTypeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string gatewayId {
            get {
                return this.gatewayIdField;
            }
            set {
                this.gatewayIdField = value;
            }
        }
    }
}
