/*
 * Describes a failed gateway connection to a host as a HostConnectFault subtype that adds the
 * gateway's type, identifier, vendor text and a localizable message. The XmlInclude marks register
 * the four listed subclasses, so XmlSerializer can read and write them wherever this type is
 * declared and tells them apart by xsi:type. These members are written after those of the base
 * class, in Order 0 to 3. Every value is stored and sent exactly as set, because no member here
 * checks its input.
 */
namespace Vim25Api
{
    /// <summary>A gateway failed to connect to the host.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayNotReachable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayOperationRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayToHostConnectFault))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayConnectFault : HostConnectFault
    {
        
        /// <summary>
        /// Free-form text that is not checked against any set of allowed names; null omits the
        /// element.
        /// </summary>
        private string gatewayTypeField;
        
        /// <summary>
        /// Opaque identifier string that nothing here parses or validates.
        /// </summary>
        private string gatewayIdField;
        
        /// <summary>
        /// Arbitrary text passed through unchanged, with Order 2 placing it after the identifier.
        /// </summary>
        private string gatewayInfoField;
        
        /// <summary>
        /// Holds a LocalizableMessage object rather than a plain string, so subscribers get
        /// structured message data; leaving it null drops the details element.
        /// </summary>
        private LocalizableMessage detailsField;
        
        /// <summary>Type of the gateway (e.g., "Firewall", "AuthenticationService", etc.)</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gatewayType
        {
            get
            {
                return this.gatewayTypeField;
            }
            set
            {
                this.gatewayTypeField = value;
            }
        }
        
        /// <summary>Identifier of the gateway</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gatewayId
        {
            get
            {
                return this.gatewayIdField;
            }
            set
            {
                this.gatewayIdField = value;
            }
        }
        
        /// <summary>Additional information provided by the vendor</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gatewayInfo
        {
            get
            {
                return this.gatewayInfoField;
            }
            set
            {
                this.gatewayInfoField = value;
            }
        }
        
        /// <summary>Error message</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }
    }
}
