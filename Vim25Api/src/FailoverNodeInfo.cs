/*
 * Holds two CustomizationIPSettings objects, one for cluster settings and one for the failover IP,
 * plus a BIOS UUID string; the nested settings are written as child elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FailoverNodeInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public CustomizationIPSettings clusterIpSettings { get; set; }

        [DataMember]
        [XmlElement]
        public CustomizationIPSettings failoverIp { get; set; }

        [DataMember]
        [XmlElement]
        public string biosUuid { get; set; }
    }
}
