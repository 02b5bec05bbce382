/*
 * PortGroupProfile subtype with no members of its own, identified by its serialized type name.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmPortGroupProfile : PortGroupProfile {
    }
}
