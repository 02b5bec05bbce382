/*
 * Describes one device in the topology by its key and a lun string, along with the paths tied to
 * it.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPlugStoreTopologyDevice : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lun { get; set; }

        /// <summary>
        /// As in the adapter's path list, these are plain strings. No link to
        /// HostPlugStoreTopologyPath objects is kept or checked.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] path { get; set; }
    }
}
