/*
 * SnapshotFault subtype with no members; the serialized type name alone conveys this fault.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MemorySnapshotOnIndependentDisk : SnapshotFault {
    }
}
