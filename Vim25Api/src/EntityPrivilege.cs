/*
 * Pairs an entity reference with an array of PrivilegeAvailability entries, each serialized as its
 * own privAvailability element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EntityPrivilege
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference entity { get; set; }

        [DataMember]
        [XmlElement]
        public PrivilegeAvailability[] privAvailability { get; set; }
    }
}
