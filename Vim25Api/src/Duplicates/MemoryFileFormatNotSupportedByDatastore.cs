/*
 * UnsupportedDatastore subtype adding datastoreName and type strings; both serialize as child
 * elements and are left out when null.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MemoryFileFormatNotSupportedByDatastore : UnsupportedDatastore {

        [DataMemberAttribute()]
        [XmlElement()]
        public string datastoreName { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string type { get; set; }
    }
}
