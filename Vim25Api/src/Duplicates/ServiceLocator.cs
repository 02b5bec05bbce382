namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceLocator : DynamicData
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceUuid { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string url { get; set; }

        /// <summary>
        /// The credential is declared as the base type. Whether it is a name and password or a SAML
        /// token is resolved by its xsi:type when read.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ServiceLocatorCredential credential { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sslThumbprint { get; set; }
    }
}
