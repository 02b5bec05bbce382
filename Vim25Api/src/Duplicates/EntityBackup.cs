/*
 * A DynamicData subtype with no members, serialized under the urn:vim25 namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EntityBackup
       : DynamicData
    {
    }
}
