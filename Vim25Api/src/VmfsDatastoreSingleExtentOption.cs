/*
 * VmfsDatastoreBaseOption subtype with one HostDiskPartitionBlockRange in vmfsExtent. Its
 * XmlInclude registers VmfsDatastoreAllExtentOption, which inherits that single range.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreAllExtentOption))]
    [DataContractAttribute()]
    public class VmfsDatastoreSingleExtentOption : VmfsDatastoreBaseOption {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostDiskPartitionBlockRange vmfsExtent { get; set; }
    }
}
