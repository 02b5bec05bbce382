/*
 * Subclass of DvsHealthStatusChangeEvent with no members of its own, told apart only by type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TeamingMisMatchEvent : DvsHealthStatusChangeEvent {
    }
}
