/*
 * Holds _this and an array of ResourceConfigSpec, each item written as its own spec element with
 * no wrapper.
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
    public class UpdateChildResourceConfigurationRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public ResourceConfigSpec[] spec { get; set; }
    }
}
