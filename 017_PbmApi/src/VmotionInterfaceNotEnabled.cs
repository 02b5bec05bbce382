using System.Runtime.Serialization;
using System;

namespace PbmApi
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmotionInterfaceNotEnabled : HostPowerOpFailed {
    }
}
