/*
 * MigrationFault carrying a source and a destination network name; it appears in MigrationFault's
 * XmlInclude list, so it round-trips through a MigrationFault-typed member.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MismatchedVMotionNetworkNames : MigrationFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public string sourceNetwork { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string destNetwork { get; set; }
    }
}
