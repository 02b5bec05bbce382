/*
 * VmEvent subtype that adds no data. It is distinguished solely by its type name in XML.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmGuestStandbyEvent : VmEvent {
    }
}
