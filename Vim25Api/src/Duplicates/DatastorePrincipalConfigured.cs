/*
 * A HostEvent subtype carrying one string, datastorePrincipal, serialized as a urn:vim25 element
 * and omitted when null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastorePrincipalConfigured : HostEvent
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string datastorePrincipal { get; set; }
    }
}
