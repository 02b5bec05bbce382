/*
 * Carries the _this reference, a datacenter reference and a namespaceUrl string for serialization
 * under urn:vim25; none of them is checked, and XmlSerializer leaves null ones out.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConvertNamespacePathToUuidPathRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference datacenter
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string namespaceUrl
        {
            get;
            set;
        }
    }
}
