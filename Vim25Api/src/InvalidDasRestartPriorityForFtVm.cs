/*
 * InvalidArgument subclass that identifies a VM twice: by ManagedObjectReference and by a vmName
 * string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDasRestartPriorityForFtVm : InvalidArgument {
        
        /// <summary>
        /// The two fields are set independently, so nothing keeps vmName in step with vm. Either
        /// one is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName { get; set; }
        
        public InvalidDasRestartPriorityForFtVm() {
        }
    }
}
