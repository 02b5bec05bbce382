/*
 * Wraps an array of HostMultipathInfoLogicalUnit items under lun. Each item serializes as its own
 * repeated lun element, and a null or empty array writes none.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMultipathInfo : DynamicData {
        
        private HostMultipathInfoLogicalUnit[] lunField;
        
        [DataMember]
        [XmlElement]
        public HostMultipathInfoLogicalUnit[] lun {
            get {
                return this.lunField;
            }
            set {
                this.lunField = value;
            }
        }
    }
}
