/*
 * Describes the choices offered for a hardware version. Most counts are IntOption or LongOption
 * objects, while a few members are plain values, flags or arrays, and everything is serialized
 * under urn:vim25. Option objects and arrays are left out of the XML when they are null, but the
 * plain int and bool members are always written.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualHardwareOption : DynamicData
    {
        /// <summary>
        /// A non-nullable int, so it is written even when it was never set, in which case it goes
        /// out as 0.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int hwVersion { get; set; }

        /// <summary>
        /// Each entry is written as its own virtualDeviceOption element, with no wrapper element; a
        /// null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public VirtualDeviceOption[] virtualDeviceOption { get; set; }

        /// <summary>
        /// This is a plain bool, as is numCpuReadonly, so both are always present in the XML and
        /// default to false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool deviceListReadonly { get; set; }

        /// <summary>
        /// numCPU is an explicit list of ints rather than an IntOption like the other counts, and
        /// each value is written as a separate numCPU element.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int[] numCPU { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numCoresPerSocket { get; set; }

        [DataMember]
        [XmlElement]
        public bool numCpuReadonly { get; set; }

        [DataMember]
        [XmlElement]
        public LongOption memoryMB { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numPCIControllers { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numIDEControllers { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numUSBControllers { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numUSBXHCIControllers { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numSIOControllers { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numPS2Controllers { get; set; }

        /// <summary>
        /// Each string becomes a separate licensingLimit element, and a null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] licensingLimit { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numSupportedWwnPorts { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numSupportedWwnNodes { get; set; }

        [DataMember]
        [XmlElement]
        public ResourceConfigOption resourceConfigOption { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numNVDIMMControllers { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numTPMDevices { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numWDTDevices { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numPrecisionClockDevices { get; set; }

        [DataMember]
        [XmlElement]
        public LongOption epcMemoryMB { get; set; }
    }
}
