/*
 * Holds the _this reference and a HostCacheConfigurationSpec as members serialized under
 * urn:vim25; the class does nothing beyond storing the two values.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureHostCacheRequestType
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
        public HostCacheConfigurationSpec spec
        {
            get;
            set;
        }
    }
}
