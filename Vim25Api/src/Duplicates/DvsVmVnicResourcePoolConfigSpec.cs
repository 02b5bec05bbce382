/*
 * Packs one change to a VM vNIC resource pool. It holds an operation string, the pool's key and
 * config version, its allocation settings, and a name and description. Every member is a reference
 * type, so XmlSerializer writes no element for any member left null.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class DvsVmVnicResourcePoolConfigSpec
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string operation { get; set; }

        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public string configVersion { get; set; }

        [DataMember]
        [XmlElement]
        public DvsVmVnicResourceAllocation allocationInfo { get; set; }

        [DataMember]
        [XmlElement]
        public string name { get; set; }

        [DataMember]
        [XmlElement]
        public string description { get; set; }
    }
}
