/*
 * Pairs one entity reference with the list of DisabledMethodInfo entries for it, each written as
 * its own methodList element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EntityDisabledMethodInfo
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference entity { get; set; }

        [DataMember]
        [XmlElement]
        public DisabledMethodInfo[] methodList { get; set; }
    }
}
