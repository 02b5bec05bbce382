#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class WillLoseHAProtection : MigrationFault {
        
        /// <summary>
        /// A null resolution is omitted from the message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string resolution { get; set; }
    }
}
