/*
 * RuntimeFault subtype whose obj member is a ManagedObjectReference, written as one element with a
 * type attribute and a text value.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class ManagedObjectNotFound : RuntimeFault {

        [DataMemberAttribute()]
        [XmlElement()]
        public ManagedObjectReference obj { get; set; }
    }
}
