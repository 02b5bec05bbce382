/*
 * Wraps one array of KeyAnyValue pairs under resource. Each item serializes as its own repeated
 * resource element, and a null array writes none.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLicensableResourceInfo : DynamicData {
        
        private KeyAnyValue[] resourceField;
        
        [DataMember]
        [XmlElement]
        public KeyAnyValue[] resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
    }
}
