/*
 * Holds _this and an array of PerformanceManagerCounterLevelMapping, each emitted as a separate
 * counterLevelMap element; a null or empty array writes none.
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
    public class UpdateCounterLevelMappingRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public PerformanceManagerCounterLevelMapping[] counterLevelMap { get; set; }
    }
}
