/*
 * Gathers the plug store topology into five arrays: adapters, paths, targets, devices and plugins.
 * The element types point at each other through string keys and string arrays, not object
 * references. Nothing in these classes resolves those strings, so callers must match them up
 * themselves.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPlugStoreTopology : DynamicData
    {

        /// <summary>
        /// Each of the five arrays is written as repeated elements without a wrapper, in array
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPlugStoreTopologyAdapter[] adapter { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPlugStoreTopologyPath[] path { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPlugStoreTopologyTarget[] target { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPlugStoreTopologyDevice[] device { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPlugStoreTopologyPlugin[] plugin { get; set; }
    }
}
