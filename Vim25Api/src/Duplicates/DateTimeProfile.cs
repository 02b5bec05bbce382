/*
 * An ApplyProfile subtype adding no members; only its urn:vim25 type name sets it apart.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DateTimeProfile : ApplyProfile
    {
    }
}
