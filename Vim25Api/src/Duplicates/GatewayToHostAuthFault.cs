/*
 * Extends the gateway-to-host connect fault with two string lists that name the authentication
 * properties found invalid and those found missing. Both lists serialize after the host name and
 * port of the parent class.
 */
namespace Vim25Api
{
    /// <summary>A gateway couldn't present required authentication information to the host</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayToHostAuthFault : GatewayToHostConnectFault
    {
        
        /// <summary>
        /// Each string becomes its own invalidProperties element, in array order and with no
        /// wrapper; null or empty writes nothing.
        /// </summary>
        private string[] invalidPropertiesField;
        
        /// <summary>
        /// Serialized the same way as invalidProperties, as repeated missingProperties elements
        /// that follow it because of Order 1.
        /// </summary>
        private string[] missingPropertiesField;
        
        /// <summary>Invalid authentication properties</summary>
        [System.Xml.Serialization.XmlElementAttribute("invalidProperties", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] invalidProperties
        {
            get
            {
                return this.invalidPropertiesField;
            }
            set
            {
                this.invalidPropertiesField = value;
            }
        }
        
        /// <summary>Missing authentication properties</summary>
        [System.Xml.Serialization.XmlElementAttribute("missingProperties", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] missingProperties
        {
            get
            {
                return this.missingPropertiesField;
            }
            set
            {
                this.missingPropertiesField = value;
            }
        }
    }
}
