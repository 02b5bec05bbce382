/*
 * InvalidState subclass that carries only a datastoreName string; unlike InvalidDatastore, it
 * holds no datastore reference.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDatastoreState : InvalidState {
        
        /// <summary>
        /// A null value leaves the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastoreName { get; set; }
        
        public InvalidDatastoreState() {
        }
    }
}
