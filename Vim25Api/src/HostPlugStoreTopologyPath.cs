/*
 * Describes one path through the plug store topology. It holds a key and name, three optional
 * numeric coordinates, and string references to an adapter, target and device. Each numeric part
 * is nullable and has its own ShouldSerialize method, so any subset of them can be absent from the
 * XML.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPlugStoreTopologyPath : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name { get; set; }

        /// <summary>
        /// channelNumber, targetNumber and lunNumber are nullable, so null (omitted) and 0
        /// (written) stay distinct for each of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> channelNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> targetNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> lunNumber { get; set; }

        /// <summary>
        /// adapter, target and device hold strings rather than objects. Nothing here checks them
        /// against the other topology arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adapter { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string target { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string device { get; set; }

        /// <summary>
        /// For example, a path with channelNumber 0, targetNumber null and lunNumber 3 writes
        /// channelNumber and lunNumber elements and no targetNumber element.
        /// </summary>
        public bool ShouldSerializechannelNumber() {return channelNumber.HasValue;}

        public bool ShouldSerializetargetNumber() {return targetNumber.HasValue;}

        public bool ShouldSerializelunNumber() {return lunNumber.HasValue;}
    }
}
