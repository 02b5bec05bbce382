/*
 * Replication spec that wraps a single ReplicationGroupId.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationSpec : DynamicData {
        
        /// <summary>
        /// The group id nests a fault domain id and a device group id; a null value here leaves the
        /// element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ReplicationGroupId replicationGroupId { get; set; }
    }
}
