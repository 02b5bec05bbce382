/*
 * Subtype of HostTargetTransport that adds no members; only its type name sets it apart.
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
    public class HostSerialAttachedTargetTransport : HostTargetTransport  {
    }
}
