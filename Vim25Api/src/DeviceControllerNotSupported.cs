/*
 * Specializes DeviceNotSupported with a controller string, serialized after the inherited device
 * and reason members.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DeviceControllerNotSupported : DeviceNotSupported
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string controller { get; set; }
    }
}
