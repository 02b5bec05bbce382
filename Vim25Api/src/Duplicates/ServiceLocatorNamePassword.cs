namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceLocatorNamePassword : ServiceLocatorCredential
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string username { get; set; }

        /// <summary>
        /// This value is serialized as a plain element string like any other field, with no
        /// transformation applied in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string password { get; set; }
    }
}
