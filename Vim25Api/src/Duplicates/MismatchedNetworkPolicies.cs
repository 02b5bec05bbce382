/*
 * MigrationFault naming a device and its backing as strings, plus a connected flag. The bool is
 * non-nullable, so XmlSerializer always writes it, and an unset flag looks the same as false.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MismatchedNetworkPolicies : MigrationFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public string device { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string backing { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public bool connected { get; set; }
    }
}
