/*
 * Carries _this, a devicePath string and a HostDiskPartitionSpec named spec, each written as a
 * urn:vim25 element unless null.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UpdateDiskPartitionsRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public string devicePath { get; set; }

        [DataMember]
        [XmlElement]
        public HostDiskPartitionSpec spec { get; set; }
    }
}
