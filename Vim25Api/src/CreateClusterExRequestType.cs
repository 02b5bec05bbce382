/*
 * Holds the _this reference, a name string and a ClusterConfigSpecEx for urn:vim25 serialization;
 * it matches CreateClusterRequestType except for the type of spec.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CreateClusterExRequestType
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
        public ClusterConfigSpecEx spec
        {
            get;
            set;
        }
    }
}
