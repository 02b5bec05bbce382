/*
 * Holds a changeOperation string, a device string, a portgroup string and a HostVirtualNicSpec in
 * one serializable object for the urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicConfig : DynamicData {
        
        /// <summary>
        /// changeOperation is a free string, not an enum. A misspelled value is therefore caught
        /// neither by this class nor by the serializer.
        /// </summary>
        private string changeOperationField;
        
        private string deviceField;
        
        private string portgroupField;
        
        /// <summary>
        /// This has the same type as HostVirtualNic.spec, so a spec read from one object can be
        /// assigned to the other. Doing so shares the reference rather than copying it.
        /// </summary>
        private HostVirtualNicSpec specField;
        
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
        public string portgroup {
            get {
                return this.portgroupField;
            }
            set {
                this.portgroupField = value;
            }
        }
        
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
    }
}
