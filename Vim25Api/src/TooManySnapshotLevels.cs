/*
 * Subclasses SnapshotFault without new members, so serialization writes only the SnapshotFault
 * data for this type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class TooManySnapshotLevels : SnapshotFault
    {
    }
}
