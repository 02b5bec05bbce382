/*
 * EntityEventArgument subtype adding one ManagedObjectReference, which serializes as a nested
 * element carrying a type attribute and text value.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class ManagedEntityEventArgument : EntityEventArgument {

        [DataMemberAttribute()]
        [XmlElement()]
        public ManagedObjectReference entity { get; set; }
    }
}
