using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Event sent when the administrator password has not been changed.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AdminPasswordNotChangedEvent : HostEvent
    {
    }
}
