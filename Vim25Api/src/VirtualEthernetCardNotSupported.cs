/*
 * An empty subclass of DeviceNotSupported, whose class name gives it its own serialized type name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualEthernetCardNotSupported : DeviceNotSupported
    {
    }
}
