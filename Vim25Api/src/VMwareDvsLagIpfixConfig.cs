/*
 * Holds a single optional IPFIX flag for a link-aggregation group.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDvsLagIpfixConfig : DynamicData {
        
        /// <summary>
        /// Nullable so three states survive: null omits the element through
        /// ShouldSerializeipfixEnabled, while true or false is written explicitly.
        /// </summary>
        private System.Nullable<bool> ipfixEnabledField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> ipfixEnabled {
            get {
                return this.ipfixEnabledField;
            }
            set {
                this.ipfixEnabledField = value;
            }
        }
        
        public bool ShouldSerializeipfixEnabled() {
            return ipfixEnabled != null;
        }
    }
}
