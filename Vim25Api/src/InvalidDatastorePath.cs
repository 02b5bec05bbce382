/*
 * Datastore fault that adds a datastorePath string after the inherited datastore reference and
 * name.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDatastorePath : InvalidDatastore {
        
        /// <summary>
        /// A null datastorePath is omitted from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastorePath { get; set; }
        
        public InvalidDatastorePath() {
        }
    }
}
