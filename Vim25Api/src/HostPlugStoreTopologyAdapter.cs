/*
 * Describes one adapter in the topology by its key and an adapter string, and lists the paths tied
 * to it.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPlugStoreTopologyAdapter : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adapter { get; set; }

        /// <summary>
        /// Holds path strings, not path objects, so matching them to HostPlugStoreTopologyPath
        /// entries is left to callers. An empty or null array writes no path elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] path { get; set; }
    }
}
