namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VirtualTPM : VirtualDevice
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[][] endorsementKeyCertificateSigningRequest { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[][] endorsementKeyCertificate { get; set; }
    }
}
