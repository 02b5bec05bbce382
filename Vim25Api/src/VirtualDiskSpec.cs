/*
 * Base spec carrying a disk type and an adapter type. The XmlInclude attributes let XmlSerializer
 * write and accept the two listed subclasses wherever this type is declared.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    [XmlInclude(typeof(FileBackedVirtualDiskSpec))]
    [XmlInclude(typeof(DeviceBackedVirtualDiskSpec))]
    public class VirtualDiskSpec : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string diskType { get; set; }

        [DataMember]
        [XmlElement]
        public string adapterType { get; set; }
    }
}
