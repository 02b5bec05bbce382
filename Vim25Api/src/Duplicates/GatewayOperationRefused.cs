namespace Vim25Api
{
    /// <summary>The gateway would not complete the operation</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayOperationRefused : GatewayConnectFault
    {
    }
}
