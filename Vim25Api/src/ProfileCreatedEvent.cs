using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    /// <summary>
    /// Adds nothing to ProfileEvent; it exists so the event kind is carried by its own urn:vim25
    /// type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileCreatedEvent : ProfileEvent {
    }
}
