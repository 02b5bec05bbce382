/*
 * VmConfigFault subclass with no members that acts as the XML-known base of InvalidDiskFormat and
 * InvalidSnapshotFormat.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDiskFormat))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidSnapshotFormat))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidFormat : VmConfigFault {
        public InvalidFormat() {
        }
    }
}
