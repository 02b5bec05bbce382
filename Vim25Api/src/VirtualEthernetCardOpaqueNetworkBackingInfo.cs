/*
 * Backing info that names a network by two strings, an id and a type. Either string is omitted
 * from the XML when it is null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualEthernetCardOpaqueNetworkBackingInfo : VirtualDeviceBackingInfo
    {
        [DataMember]
        [XmlElement]
        public string opaqueNetworkId { get; set; }

        [DataMember]
        [XmlElement]
        public string opaqueNetworkType { get; set; }
    }
}
