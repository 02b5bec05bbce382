/*
 * An empty subclass of VirtualEthernetCardOption, serialized in urn:vim25 under its own class
 * name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualE1000eOption : VirtualEthernetCardOption
    {
    }
}
