using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// Number of IP addresses allocated to one extension key.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionManagerIpAllocationUsage : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string extensionKey { get; set; }

        [DataMember]
        [XmlElement]
        public int numAddresses { get; set; }
    }
}
