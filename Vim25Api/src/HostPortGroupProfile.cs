/*
 * Extends PortGroupProfile with an IP address profile. It is serialized as an ipConfig element
 * after the inherited members and omitted when null.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPortGroupProfile : PortGroupProfile
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IpAddressProfile ipConfig { get; set; }
    }
}
