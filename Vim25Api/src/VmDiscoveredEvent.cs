/*
 * Declares a VmEvent subtype that adds no members, so its serialized form holds only inherited
 * fields under its own urn:vim25 type name.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmDiscoveredEvent : VmEvent
    {

        public VmDiscoveredEvent()
        {
        }
    }
}
