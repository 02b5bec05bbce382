/*
 * VimFault subclass that holds a target reference, with VmAlreadyExistsInDatacenter declared as
 * its XML-known subclass.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmAlreadyExistsInDatacenter))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidFolder : VimFault {
        
        /// <summary>
        /// A null target is left out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference target { get; set; }
        
        public InvalidFolder() {
        }
    }
}
