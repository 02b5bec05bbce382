/*
 * InvalidArgument subclass that adds a key string beside the inherited invalidProperty.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidIndexArgument : InvalidArgument {
        
        /// <summary>
        /// The key is held as a string, not a number, and is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
        
        public InvalidIndexArgument() {
        }
    }
}
