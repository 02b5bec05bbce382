/*
 * Extends HostConnectFault with a reason string, an optional statusCode and an installer output
 * string.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AgentInstallFailed : HostConnectFault
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string reason { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int? statusCode { get; set; }

    /// <summary>
    /// XmlSerializer calls this method by naming convention before it writes statusCode. A null
    /// value omits the element, while a value of 3 writes it as 3. DataContractSerializer ignores
    /// this method.
    /// </summary>
    public bool ShouldSerializestatusCode() {
        return (this.statusCode.HasValue);
    }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string installerOutput { get; set; }
}
