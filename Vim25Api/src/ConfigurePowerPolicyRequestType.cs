/*
 * Holds the _this reference and an int key; because key is non-nullable it is always serialized,
 * so an unset key is sent as 0.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigurePowerPolicyRequestType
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
        public int key
        {
            get;
            set;
        }
    }
}
