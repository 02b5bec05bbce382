/*
 * VmfsDatastoreBaseOption subtype holding an array of HostDiskPartitionBlockRange, serialized as
 * repeated vmfsExtent elements. The single-extent variant holds one range instead.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreMultipleExtentOption : VmfsDatastoreBaseOption {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostDiskPartitionBlockRange[] vmfsExtent { get; set; }
    }
}
