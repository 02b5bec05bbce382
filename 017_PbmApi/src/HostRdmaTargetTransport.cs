using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using PbmApi.Helpers;

namespace PbmApi
{
    /// <summary>
    /// Marker subtype with no extra fields; only its type identifies the transport.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostRdmaTargetTransport : HostTargetTransport  {
    }
}
