/*
 * Same shape as CreateClusterExRequestType, except that spec is a ClusterConfigSpec; the _this
 * reference, name and spec are all plain settable members.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateClusterRequestType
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

        [DataMember]
        [XmlElement]
        public ClusterConfigSpec spec
        {
            get;
            set;
        }
    }
}
