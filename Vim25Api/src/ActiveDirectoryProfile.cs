/*
 * Adds no members to ApplyProfile; only its XML type name differs.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ActiveDirectoryProfile : ApplyProfile
    {
    }
}
