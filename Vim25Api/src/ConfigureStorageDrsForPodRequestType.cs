/*
 * Bundles the _this reference, a pod reference, a StorageDrsConfigSpec and a modify flag for
 * serialization under urn:vim25.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureStorageDrsForPodRequestType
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
        public ManagedObjectReference pod
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public StorageDrsConfigSpec spec
        {
            get;
            set;
        }

        /// <summary>
        /// Plain bool, so it is always written; leaving it unset sends false instead of omitting
        /// the element.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool modify
        {
            get;
            set;
        }
    }
}
