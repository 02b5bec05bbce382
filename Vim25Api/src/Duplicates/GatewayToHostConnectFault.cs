/*
 * Adds the host name and an optional port that the gateway was trying to reach to the gateway
 * connect fault. It registers three subclasses through XmlInclude so that they can travel where
 * this type is declared. A ShouldSerialize method keeps an unset port out of the XML.
 */
namespace Vim25Api
{
    /// <summary>A gateway couldn't connect to the host</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayHostNotReachable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayToHostAuthFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayToHostTrustVerifyFault))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayToHostConnectFault : GatewayConnectFault
    {
        /// <summary>
        /// Free text that may hold a name or an address; no parsing is done here.
        /// </summary>
        private string hostnameField;
        
        /// <summary>
        /// Nullable, so that "no port known" can be left out instead of being sent as 0.
        /// </summary>
        private int? portField;
        
        /// <summary>Host name or address the gateway was trying to reach</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostname
        {
            get
            {
                return this.hostnameField;
            }
            set
            {
                this.hostnameField = value;
            }
        }
        
        /// <summary>Port on the host that gateway was trying to reach</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? port
        {
            get
            {
                return this.portField;
            }
            set
            {
                this.portField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by its ShouldSerialize-plus-member-name pattern and
        /// calls it before writing port. It returns true only when a value is set: port 443 is
        /// written, while a null port omits the element.
        /// </summary>
        public bool ShouldSerializeport()
        {
            return this.portField != null && this.portField.HasValue;
        }
    }
}
