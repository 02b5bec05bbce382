/*
 * VmfsDatastoreSpec subtype adding a partition spec and an array of HostScsiDiskPartition extents,
 * each written as its own extent element. A null array writes none.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreExtendSpec : VmfsDatastoreSpec {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostDiskPartitionSpec partition { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostScsiDiskPartition[] extent { get; set; }
    }
}
