/*
 * Replication configuration fault at VM level, carrying a reason string and the VM reference.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationVmConfigFault : ReplicationConfigFault {
        
        /// <summary>
        /// Has the same two fields as ReplicationDiskConfigFault, which adds an optional key; both
        /// types are subtypes of ReplicationConfigFault.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vmRef { get; set; }
    }
}
