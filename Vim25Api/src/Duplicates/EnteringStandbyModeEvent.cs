/*
 * A HostEvent subtype with no fields; XmlInclude registers DrsEnteringStandbyModeEvent so
 * XmlSerializer can read and write that subclass through this type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(DrsEnteringStandbyModeEvent))]
    public class EnteringStandbyModeEvent
       : HostEvent
    {
    }
}
