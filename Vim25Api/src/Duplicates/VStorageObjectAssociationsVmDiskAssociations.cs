#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectAssociationsVmDiskAssociations : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmId { get; set; }
        
        /// <summary>
        /// diskKey is a plain int with no ShouldSerialize method, so it is always written, and an
        /// unset value goes out as 0. Use a nullable type and a matching method if the element ever
        /// needs to be optional.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int diskKey { get; set; }
    }
}
