/*
 * Holds a machine's CPU and memory counts, optional flags and its device list for urn:vim25
 * serialization. Required counts are plain ints, and optional values are nullable with
 * ShouldSerialize methods that drop them while they are null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualHardware : DynamicData
    {
        /// <summary>
        /// numCPU and memoryMB are non-nullable, so they are always written, and a value that was
        /// never set goes out as 0.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int numCPU { get; set; }

        [DataMember]
        [XmlElement]
        public int? numCoresPerSocket { get; set; }

        public bool ShouldSerializenumCoresPerSocket() { return numCoresPerSocket != null; }


        [DataMember]
        [XmlElement]
        public int memoryMB { get; set; }

        [DataMember]
        [XmlElement]
        public bool? virtualICH7MPresent { get; set; }

        public bool ShouldSerializevirtualICH7MPresent() { return virtualICH7MPresent != null; }


        [DataMember]
        [XmlElement]
        public bool? virtualSMCPresent { get; set; }

        public bool ShouldSerializevirtualSMCPresent() { return virtualSMCPresent != null; }


        /// <summary>
        /// With XmlElement on an array, each device becomes its own device element with no wrapper
        /// element around them. A null or empty array writes nothing.
        /// </summary>
        [DataMember]
        [XmlElement]
        public VirtualDevice[] device { get; set; }
    }
}
