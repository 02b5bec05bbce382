/*
 * Exposes the _this reference plus userName and password strings for serialization under
 * urn:vim25; both strings are stored and written exactly as given, with no checks.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureDatastorePrincipalRequestType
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
        public string userName
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string password
        {
            get;
            set;
        }
    }
}
