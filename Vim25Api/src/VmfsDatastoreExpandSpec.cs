/*
 * VmfsDatastoreSpec subtype adding a partition spec and one HostScsiDiskPartition extent, where
 * the create and extend specs carry an array. Only diskUuid comes from the base.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreExpandSpec : VmfsDatastoreSpec {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostDiskPartitionSpec partition { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostScsiDiskPartition extent { get; set; }
    }
}
