/*
 * RuntimeFault subtype adding name and url strings, each serialized as an element under urn:vim25;
 * a null string is omitted rather than written empty.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConflictingDatastoreFound : RuntimeFault
    {
        [DataMember]
        [XmlElement]
        public string name
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string url
        {
            get;
            set;
        }
    }
}
