/*
 * Pairs a changeOperation string and a name string with a HostVirtualSwitchSpec as one
 * serializable object for the urn:vim25 XML namespace. It has the same shape that
 * HostVirtualNicConfig uses for its spec.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualSwitchConfig : DynamicData {
        
        /// <summary>
        /// This is a free string, not an enum, so any value, a misspelled one included, passes
        /// through this class and the serializer unchecked.
        /// </summary>
        private string changeOperationField;
        
        private string nameField;
        
        /// <summary>
        /// This holds a reference, so a HostVirtualSwitchSpec instance assigned here and elsewhere
        /// is shared, not copied.
        /// </summary>
        private HostVirtualSwitchSpec specField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeOperation {
            get {
                return this.changeOperationField;
            }
            set {
                this.changeOperationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualSwitchSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
}
