/*
 * Pairs the _this reference with a token string for urn:vim25 serialization; the string is stored
 * and written unchanged.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ContinueRetrievePropertiesExRequestType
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
        public string token
        {
            get;
            set;
        }
    }
}
