/*
 * Pairs a HostVirtualNicConnection with a string array as one serializable object for the
 * urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicManagerNicTypeSelection : DynamicData {
        
        private HostVirtualNicConnection vnicField;
        
        /// <summary>
        /// Each string is written as a separate nicType element. Order and duplicates are kept,
        /// since the array is stored exactly as assigned.
        /// </summary>
        private string[] nicTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicConnection vnic {
            get {
                return this.vnicField;
            }
            set {
                this.vnicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] nicType {
            get {
                return this.nicTypeField;
            }
            set {
                this.nicTypeField = value;
            }
        }
    }
}
