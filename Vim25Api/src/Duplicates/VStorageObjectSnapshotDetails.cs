#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotDetails : DynamicData {
        
        /// <summary>
        /// Both fields are strings and are omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changedBlockTrackingId { get; set; }
    }
}
