/*
 * Adds no members to HostEvent and serves as a distinct serializable event type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostGetShortNameFailedEvent : HostEvent {
        public HostGetShortNameFailedEvent() {
        }
    }
}
