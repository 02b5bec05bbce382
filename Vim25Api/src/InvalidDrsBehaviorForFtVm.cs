/*
 * InvalidArgument subclass with the same vm reference and vmName pair as the restart priority
 * fault.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDrsBehaviorForFtVm : InvalidArgument {
        
        /// <summary>
        /// Both are optional on the wire: a null value produces no element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName { get; set; }
        
        public InvalidDrsBehaviorForFtVm() {
        }
    }
}
