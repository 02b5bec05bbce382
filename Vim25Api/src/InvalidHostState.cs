/*
 * InvalidState subclass that names a host by reference and is the XML-known base of
 * InvalidHostConnectionState.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidHostConnectionState))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidHostState : InvalidState {
        
        /// <summary>
        /// If host is null, no host element is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
        
        public InvalidHostState() {
        }
    }
}
