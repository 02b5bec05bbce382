/*
 * A SnapshotFault subtype that adds no members. Only its XML type name differs.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FilesystemQuiesceFault : SnapshotFault
    {
    }
}
