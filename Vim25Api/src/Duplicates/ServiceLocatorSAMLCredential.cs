namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceLocatorSAMLCredential : ServiceLocatorCredential
    {
        /// <summary>
        /// token is carried as an opaque string and is not parsed here.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string token { get; set; }
    }
}
