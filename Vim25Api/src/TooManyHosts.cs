/*
 * Derives from HostConnectFault without new members, so its serialized form is the base's fields
 * under this type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class TooManyHosts : HostConnectFault
    {
    }
}
