/*
 * Holds one policy string. Unlike HostMultipathInfoLogicalUnitPolicy, it registers no subclasses
 * through XmlInclude.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMultipathInfoLogicalUnitStorageArrayTypePolicy : DynamicData {
        
        private string policyField;
        
        [DataMember]
        [XmlElement]
        public string policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }
}
