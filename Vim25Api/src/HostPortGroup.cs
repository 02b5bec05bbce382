/*
 * Describes a port group on a host by its key, its ports, the vswitch string, a computed policy
 * and its HostPortGroupSpec.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPortGroup : DynamicData
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key { get; set; }

        /// <summary>
        /// Written as repeated port elements with no wrapper; a group with no ports writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPortGroupPort[] port { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vswitch { get; set; }

        /// <summary>
        /// computedPolicy and spec.policy are both HostNetworkPolicy values held separately.
        /// Nothing here keeps them in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostNetworkPolicy computedPolicy { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostPortGroupSpec spec { get; set; }
    }
}
