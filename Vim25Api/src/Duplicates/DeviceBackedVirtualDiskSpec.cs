/*
 * Extends VirtualDiskSpec with one string member, device, which is omitted from XML output when
 * null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DeviceBackedVirtualDiskSpec : VirtualDiskSpec
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device { get; set; }
    }
}
