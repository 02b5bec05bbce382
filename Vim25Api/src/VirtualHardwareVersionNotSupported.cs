/*
 * Compatibility fault that carries a host both as a name string and as a ManagedObjectReference;
 * either one is omitted when it is null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualHardwareVersionNotSupported : VirtualHardwareCompatibilityIssue
    {
        [DataMember]
        [XmlElement]
        public string hostName { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }
    }
}
