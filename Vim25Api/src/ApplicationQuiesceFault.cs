/*
 * An empty SnapshotFault subtype serialized under its own urn:vim25 type name.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ApplicationQuiesceFault : SnapshotFault {
    }
}
