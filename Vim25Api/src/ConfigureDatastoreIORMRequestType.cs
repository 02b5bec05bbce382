/*
 * Stores the _this reference, a datastore reference and a StorageIORMConfigSpec for serialization
 * under urn:vim25; XmlSerializer leaves any null member out of its output.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureDatastoreIORMRequestType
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
        public ManagedObjectReference datastore
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public StorageIORMConfigSpec spec
        {
            get;
            set;
        }
    }
}
