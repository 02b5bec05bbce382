namespace Vim25Api
{
    /// <summary>The gateway could not be found</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayNotFound : GatewayConnectFault
    {
    }
}
