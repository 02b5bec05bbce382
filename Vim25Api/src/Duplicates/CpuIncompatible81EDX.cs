/*
 * Subclass of CpuIncompatible adding six non-nullable flags serialized under urn:vim25. None has a
 * ShouldSerialize guard, so every flag is always written and an unset one reads as false. It has
 * the same other and otherOnly pair as CpuIncompatible1ECX.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CpuIncompatible81EDX : CpuIncompatible
    {
        [DataMember]
        [XmlElement]
        public bool nx
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool ffxsr
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool rdtscp
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool lm
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool other
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool otherOnly
        {
            get;
            set;
        }
    }
}
