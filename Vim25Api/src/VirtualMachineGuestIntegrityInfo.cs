/*
 * Wraps a single optional enabled flag. ShouldSerializeenabled keeps the element out of
 * XmlSerializer output while it is null, so an unset instance writes no child elements of its own.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineGuestIntegrityInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled {
            get;
            set;
        }
        
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
    }
}
