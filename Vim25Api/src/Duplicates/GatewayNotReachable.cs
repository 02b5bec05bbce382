namespace Vim25Api
{
    /// <summary>The gateway was not reachable</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayNotReachable : GatewayConnectFault
    {
    }
}
