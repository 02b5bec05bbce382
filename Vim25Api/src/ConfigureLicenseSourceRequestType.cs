/*
 * Exposes the _this reference, a host reference and a LicenseSource object for serialization under
 * urn:vim25; a null host is simply left out of XmlSerializer output.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureLicenseSourceRequestType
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
        public ManagedObjectReference host
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public LicenseSource licenseSource
        {
            get;
            set;
        }
    }
}
