/*
 * Holds four strings and a HostVirtualNicSpec as one serializable object for the urn:vim25 XML
 * namespace. A portgroup value appears both here and inside the nested spec. The two copies are
 * separate fields, and nothing here keeps them equal.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNic : DynamicData {
        
        /// <summary>
        /// The string members are references. A null one is omitted from XmlSerializer output,
        /// while an empty string is written as an empty element.
        /// </summary>
        private string deviceField;
        
        private string keyField;
        
        private string portgroupField;
        
        private HostVirtualNicSpec specField;
        
        private string portField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroup {
            get {
                return this.portgroupField;
            }
            set {
                this.portgroupField = value;
            }
        }
        
        /// <summary>
        /// Setting this stores a reference to the spec object, so later changes made to that object
        /// are visible through this property too.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
    }
}
