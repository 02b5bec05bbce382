/*
 * VmfsDatastoreSpec subtype adding a partition spec, a HostVmfsSpec and an array of
 * HostScsiDiskPartition extents to the inherited diskUuid. The extents serialize as repeated
 * extent elements without a wrapper.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreCreateSpec : VmfsDatastoreSpec {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostDiskPartitionSpec partition { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostVmfsSpec vmfs { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostScsiDiskPartition[] extent { get; set; }
    }
}
