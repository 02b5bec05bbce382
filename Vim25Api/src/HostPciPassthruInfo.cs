/*
 * Reports the passthrough state of one device, identified by id, with an optional dependentDevice
 * string. The XmlInclude registers HostSriovInfo, so a derived instance can be serialized through
 * a HostPciPassthruInfo reference.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSriovInfo))]
    [System.Serializable()]
    public class HostPciPassthruInfo : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dependentDevice { get; set; }

        /// <summary>
        /// The three flags are non-nullable bool with no ShouldSerialize method, so they are always
        /// written. An unset flag goes out as false and cannot be told apart from an explicit
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool passthruEnabled { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool passthruCapable { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool passthruActive { get; set; }
    }
}
