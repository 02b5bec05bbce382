/*
 * Adds no members to HostConnectInfoNetworkInfo, so only its own urn:vim25 type name sets it
 * apart.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNewNetworkConnectInfo : HostConnectInfoNetworkInfo {
    }
}
