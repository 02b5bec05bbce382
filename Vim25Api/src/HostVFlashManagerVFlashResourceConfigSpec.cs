/*
 * Wraps a single string as a serializable object in the urn:vim25 XML namespace. A null vffsUuid
 * leaves the object with no child elements when XmlSerializer writes it.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVFlashManagerVFlashResourceConfigSpec : DynamicData {
        
        private string vffsUuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vffsUuid {
            get {
                return this.vffsUuidField;
            }
            set {
                this.vffsUuidField = value;
            }
        }
    }
}
