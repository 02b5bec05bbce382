namespace Vim25Api
{
    /// <summary>The gateway could not reach the host</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayHostNotReachable : GatewayToHostConnectFault
    {
    }
}
