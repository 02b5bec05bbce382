/*
 * Carries a string array and a single string as one serializable data object, with both values
 * mapped to elements in the urn:vim25 XML namespace. Each property simply reads and writes its
 * backing field.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostUnresolvedVmfsResolutionSpec : DynamicData {
        
        private string[] extentDevicePathField;
        
        private string uuidResolutionField;
        
        /// <summary>
        /// Because of XmlElement, XmlSerializer writes the array as one extentDevicePath element
        /// per entry, with no wrapper element. A null or empty array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] extentDevicePath {
            get {
                return this.extentDevicePathField;
            }
            set {
                this.extentDevicePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuidResolution {
            get {
                return this.uuidResolutionField;
            }
            set {
                this.uuidResolutionField = value;
            }
        }
    }
}
