/*
 * Base policy type holding one policy string. Its XmlInclude attributes register the Hpp and Fixed
 * subclasses, so XmlSerializer accepts them wherever this base type is declared. Any further
 * subclass needs its own XmlInclude here.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostMultipathInfoHppLogicalUnitPolicy))]
    [XmlInclude(typeof(HostMultipathInfoFixedLogicalUnitPolicy))]
    public class HostMultipathInfoLogicalUnitPolicy : DynamicData {
        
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
