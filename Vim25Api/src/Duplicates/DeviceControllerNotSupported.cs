/*
 * A DeviceNotSupported fault that adds one controller string alongside the device and reason
 * strings it inherits.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DeviceControllerNotSupported : DeviceNotSupported
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string controller { get; set; }
    }
}
