using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using PbmApi.Helpers;

namespace PbmApi
{
    /// <summary>
    /// Marker transport with no fields; only the type carries meaning.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostSerialAttachedTargetTransport : HostTargetTransport  {
    }
}
