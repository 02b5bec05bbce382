/*
 * Replication configuration fault at disk level, carrying a reason, the VM reference and an
 * optional disk key.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationDiskConfigFault : ReplicationConfigFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vmRef { get; set; }
        
        /// <summary>
        /// key is nullable, so the element can be absent; ShouldSerializekey below drops it when
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> key { get; set; }

        /// <summary>
        /// For example, key = 5 writes a key element with 5, while key = null writes no element at
        /// all, not an xsi:nil element.
        /// </summary>
        public bool ShouldSerializekey() {
            return key.HasValue;
        }
    }
}
