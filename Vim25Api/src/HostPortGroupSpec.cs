/*
 * Specifies a port group by its name, vlanId, vswitchName and network policy.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPortGroupSpec : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name { get; set; }

        /// <summary>
        /// vlanId is a non-nullable int with no ShouldSerialize method, so it is always written; an
        /// unset value goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int vlanId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vswitchName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostNetworkPolicy policy { get; set; }
    }
}
