#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectAssociations : DynamicData {
        
        /// <summary>
        /// The id is optional, and a null value leaves the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ID id { get; set; }
        
        /// <summary>
        /// The associations are written as repeated elements with no wrapper. When none are present
        /// the array reads back as null, so check for null before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectAssociationsVmDiskAssociations[] vmDiskAssociations { get; set; }
        
        /// <summary>
        /// A null fault is omitted, so its absence is the only sign that the lookup succeeded.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault { get; set; }
    }
}
