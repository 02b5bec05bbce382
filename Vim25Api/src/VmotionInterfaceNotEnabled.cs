/*
 * HostPowerOpFailed subtype with no members, distinguished only by its serialized urn:vim25 type
 * name.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmotionInterfaceNotEnabled : HostPowerOpFailed {
    }
}
