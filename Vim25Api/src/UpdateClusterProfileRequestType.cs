/*
 * Pairs the _this reference with a ClusterProfileConfigSpec named config, written as a urn:vim25
 * element when not null.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UpdateClusterProfileRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ClusterProfileConfigSpec config { get; set; }
    }
}
