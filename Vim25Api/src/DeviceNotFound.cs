/*
 * An InvalidDeviceSpec subtype with no added members. Its type name is its only distinction.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DeviceNotFound : InvalidDeviceSpec
    {
    }
}
