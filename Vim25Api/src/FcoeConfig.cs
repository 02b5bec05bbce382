/*
 * Holds FCoE settings: an int priority class, a source MAC string, VLAN ranges and a fcoeActive
 * flag, plus a FcoeConfigFcoeCapabilities object whose bools have names like these settings.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FcoeConfig : DynamicData
    {
        /// <summary>
        /// Unlike the capabilities bool of the same name, this is an int with no range check,
        /// written as 0 when unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int priorityClass { get; set; }

        [DataMember]
        [XmlElement]
        public string sourceMac { get; set; }

        [DataMember]
        [XmlElement]
        public FcoeConfigVlanRange[] vlanRange { get; set; }

        [DataMember]
        [XmlElement]
        public FcoeConfigFcoeCapabilities capabilities { get; set; }

        [DataMember]
        [XmlElement]
        public bool fcoeActive { get; set; }
    }
}
