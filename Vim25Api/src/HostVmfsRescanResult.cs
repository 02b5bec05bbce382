/*
 * Pairs a ManagedObjectReference with a LocalizedMethodFault as one serializable object for the
 * urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVmfsRescanResult : DynamicData {
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// When this is null, XmlSerializer writes no fault element, so a reader of the XML sees
        /// only the host element.
        /// </summary>
        private LocalizedMethodFault faultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
}
