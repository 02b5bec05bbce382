/*
 * Intermediate replication fault with no fields; its XmlInclude entries for
 * ReplicationDiskConfigFault and ReplicationVmConfigFault let either be read and written through
 * this type.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationDiskConfigFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationVmConfigFault))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationConfigFault : ReplicationFault {
    }
}
