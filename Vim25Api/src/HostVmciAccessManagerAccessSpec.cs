/*
 * Holds a ManagedObjectReference, a string array and a string as one serializable object for the
 * urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVmciAccessManagerAccessSpec : DynamicData {
        
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// Each entry becomes its own services element, with duplicates and order kept as given.
        /// </summary>
        private string[] servicesField;
        
        /// <summary>
        /// mode is a free string, and neither this class nor its serializer attributes restrict it
        /// to a set of allowed values.
        /// </summary>
        private string modeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
    }
}
