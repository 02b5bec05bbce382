namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class ListFilesInGuestRequestType
{
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference _this { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ManagedObjectReference vm { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public GuestAuthentication auth { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string filePath { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int? index { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public int? maxResults { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public string matchPattern { get; set; }
}
