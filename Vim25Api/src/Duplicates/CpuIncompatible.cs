/*
 * Base type carrying a level number, a register name, two bit strings and a host reference,
 * serialized under urn:vim25. Its XmlInclude attributes register four subtypes, so XmlSerializer
 * can write and read any of them, marked with xsi:type, wherever a CpuIncompatible is declared. A
 * new subtype needs its own XmlInclude here, or XmlSerializer throws when it meets one.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(CpuCompatibilityUnknown))]
    [XmlInclude(typeof(CpuIncompatible1ECX))]
    [XmlInclude(typeof(CpuIncompatible81EDX))]
    [XmlInclude(typeof(FaultToleranceCpuIncompatible))]
    public class CpuIncompatible : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// Plain int, always serialized, so 0 is written when it is unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int level
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string registerName
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string registerBits
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public string desiredBits
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host
        {
            get;
            set;
        }
    }
}
