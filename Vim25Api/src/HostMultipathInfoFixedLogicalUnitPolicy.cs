/*
 * A subclass of HostMultipathInfoLogicalUnitPolicy that adds one prefer string. The base lists it
 * in XmlInclude, so XmlSerializer can write it through a member typed as the base policy.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMultipathInfoFixedLogicalUnitPolicy : HostMultipathInfoLogicalUnitPolicy {
        
        private string preferField;
        
        [DataMember]
        [XmlElement]
        public string prefer {
            get {
                return this.preferField;
            }
            set {
                this.preferField = value;
            }
        }
    }
}
