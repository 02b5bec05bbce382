/*
 * Declares a serializable HostFileSystemVolume subtype with no members of its own, in the
 * urn:vim25 XML namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVfatVolume : HostFileSystemVolume {
    }
}
