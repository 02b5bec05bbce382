/*
 * Compatibility issue that refers to a datastore and gives a memory size and a maximum in MB, with
 * no minimum field. Both ints are always written, as 0 when unset, while a null datastore
 * reference is omitted.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MemorySizeNotSupportedByDatastore : VirtualHardwareCompatibilityIssue {

        [DataMemberAttribute()]
        [XmlElement()]
        public ManagedObjectReference datastore { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int memorySizeMB { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public int maxMemorySizeMB { get; set; }
    }
}
