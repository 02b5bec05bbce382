/*
 * Adds three bools, model, family and stepping, to CpuIncompatible; they are not nullable, so each
 * is always written and false cannot be told apart from unset.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceCpuIncompatible : CpuIncompatible
    {
        [DataMember]
        [XmlElement]
        public bool model { get; set; }

        [DataMember]
        [XmlElement]
        public bool family { get; set; }

        [DataMember]
        [XmlElement]
        public bool stepping { get; set; }
    }
}
