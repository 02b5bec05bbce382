namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VirtualSoundCardDeviceBackingOption : VirtualDeviceDeviceBackingOption
    {
    }
}
