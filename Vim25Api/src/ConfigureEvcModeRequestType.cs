/*
 * Pairs the _this reference with an evcModeKey string for urn:vim25 serialization; a null key
 * omits the element and an empty key writes an empty one.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureEvcModeRequestType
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
        public string evcModeKey
        {
            get;
            set;
        }
    }
}
