/*
 * Identifies a replication group by a fault domain id and a device group id.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationGroupId : DynamicData {
        
        /// <summary>
        /// The two parts are separate nested objects; either may be null and is then omitted, so a
        /// reader cannot assume both are present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FaultDomainId faultDomainId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DeviceGroupId deviceGroupId { get; set; }
    }
}
