namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceProfile : ApplyProfile
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key { get; set; }
    }
}
