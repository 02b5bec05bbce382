namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class ServiceManagerServiceInfo : DynamicData
    {
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serviceName { get; set; }

        /// <summary>
        /// Locations repeat as sibling elements, so a null array and an empty array are
        /// indistinguishable once sent.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] location { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference service { get; set; }

        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }
}
