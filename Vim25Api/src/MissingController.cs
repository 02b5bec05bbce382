/*
 * Subclasses InvalidDeviceSpec with no added members; when serialized, only the type name differs
 * from its base.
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
    public class MissingController : InvalidDeviceSpec
    {
    }
}
