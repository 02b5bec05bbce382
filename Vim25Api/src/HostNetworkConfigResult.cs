/*
 * Returns two lists of device name strings, vnicDevice then consoleVnicDevice. Each name is
 * written as a repeated element, and a null or empty list writes none.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNetworkConfigResult : DynamicData {
        [DataMember(Order=0)]
        [XmlElement("vnicDevice")]
        public string[] vnicDevice { get; set; }

        [DataMember(Order=1)]
        [XmlElement("consoleVnicDevice")]
        public string[] consoleVnicDevice { get; set; }
    }
}
