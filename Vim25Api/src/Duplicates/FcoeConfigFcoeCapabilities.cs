/*
 * Holds three flags, serialized as urn:vim25 elements by XmlSerializer and as data members by
 * DataContractSerializer; the flags are plain bools, so each is always written, as false when
 * unset.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FcoeConfigFcoeCapabilities : DynamicData
    {
        [DataMember]
        [XmlElement]
        public bool priorityClass { get; set; }

        [DataMember]
        [XmlElement]
        public bool sourceMacAddress { get; set; }

        [DataMember]
        [XmlElement]
        public bool vlanRange { get; set; }
    }
}
