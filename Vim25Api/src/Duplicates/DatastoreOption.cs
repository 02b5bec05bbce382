/*
 * Holds one array of VirtualMachineDatastoreVolumeOption. XmlElement on an array property writes
 * each item as a repeated unsupportedVolumes element, with no wrapper around them.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreOption : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineDatastoreVolumeOption[] unsupportedVolumes { get; set; }
    }
}
