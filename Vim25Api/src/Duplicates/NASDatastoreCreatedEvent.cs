/*
 * Extends HostEvent with a DatastoreEventArgument and a separate datastoreUrl string; nothing here
 * ties the two together, and either one is left out of the XML when null.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class NASDatastoreCreatedEvent : HostEvent
    {
        [DataMember]
        [XmlElement]
        public DatastoreEventArgument datastore { get; set; }
        [DataMember]
        [XmlElement]
        public string datastoreUrl { get; set; }
    }
}
