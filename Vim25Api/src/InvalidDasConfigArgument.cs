/*
 * InvalidArgument subclass that adds entry and clusterName strings to the inherited
 * invalidProperty.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDasConfigArgument : InvalidArgument {
        
        /// <summary>
        /// Each string is omitted when null, so any of the three may be absent from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entry { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string clusterName { get; set; }
        
        public InvalidDasConfigArgument() {
        }
    }
}
