/*
 * Backing info that holds a single port connection object, which is written as a nested element
 * and omitted when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualEthernetCardDistributedVirtualPortBackingInfo : VirtualDeviceBackingInfo
    {
        [DataMember]
        [XmlElement]
        public DistributedVirtualSwitchPortConnection port { get; set; }
    }
}
