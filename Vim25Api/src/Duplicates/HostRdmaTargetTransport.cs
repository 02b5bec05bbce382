/*
 * Subtype of HostTargetTransport with no members of its own; only its XML type name sets it apart
 * from its base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostRdmaTargetTransport : HostTargetTransport  {
    }
}
