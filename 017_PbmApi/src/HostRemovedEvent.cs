using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using PbmApi.Helpers;

namespace PbmApi
{
    /// <summary>
    /// Marker event with no fields beyond HostEvent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostRemovedEvent : HostEvent  {
    }
}
