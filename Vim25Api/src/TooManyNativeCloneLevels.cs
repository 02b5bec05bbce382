/*
 * A FileFault subtype adding nothing; it serializes the inherited FileFault data under its own
 * type name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class TooManyNativeCloneLevels : FileFault
    {
    }
}
