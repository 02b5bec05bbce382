#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObjectSnapshotInfo : DynamicData {
        
        /// <summary>
        /// The snapshots are written as repeated elements with no container. A response with none
        /// of them leaves this array null, not empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectSnapshotInfoVStorageObjectSnapshot[] snapshots { get; set; }
    }
}
