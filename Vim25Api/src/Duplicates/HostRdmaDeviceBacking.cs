/*
 * Serves as an empty base type for device backings; its XmlInclude lets XmlSerializer accept the
 * HostRdmaDevicePnicBacking subclass wherever this type is declared.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostRdmaDevicePnicBacking))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostRdmaDeviceBacking : DynamicData  {
    }
}
