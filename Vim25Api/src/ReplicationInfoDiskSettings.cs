/*
 * Per-disk replication setting, made of an integer disk key and a string disk replication id, used
 * as the entries of ReplicationConfigSpec.disk.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationInfoDiskSettings : DynamicData {
        
        /// <summary>
        /// key is a non-nullable int that is always written; unlike ReplicationDiskConfigFault.key
        /// it cannot be omitted, so 0 is sent when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskReplicationId { get; set; }
    }
}
