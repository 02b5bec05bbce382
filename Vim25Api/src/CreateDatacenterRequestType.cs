/*
 * Pairs the _this reference with a name string for urn:vim25 serialization; an empty name is
 * written as an empty element and a null name not at all.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateDatacenterRequestType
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
        public string name
        {
            get;
            set;
        }
    }
}
