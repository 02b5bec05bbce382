/*
 * A HostEvent subtype with no members of its own, so its class name alone marks the event.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnteredMaintenanceModeEvent
       : HostEvent
    {
    }
}
