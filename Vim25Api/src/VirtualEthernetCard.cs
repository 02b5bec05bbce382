/*
 * Base data for a virtual network card: address settings, optional flags and a resource
 * allocation, all serialized under urn:vim25. The XmlInclude list names the five subclasses that
 * XmlSerializer will accept in place of this type, writing each with an xsi:type. A subclass left
 * off that list fails to serialize wherever a VirtualEthernetCard is expected.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    [XmlInclude(typeof(VirtualE1000))]
    [XmlInclude(typeof(VirtualE1000e))]
    [XmlInclude(typeof(VirtualPCNet32))]
    [XmlInclude(typeof(VirtualSriovEthernetCard))]
    [XmlInclude(typeof(VirtualVmxnet))]
    public class VirtualEthernetCard : VirtualDevice
    {
        [DataMember]
        [XmlElement]
        public string addressType { get; set; }

        [DataMember]
        [XmlElement]
        public string macAddress { get; set; }

        /// <summary>
        /// The element is omitted when this is null, through the ShouldSerialize method below, so a
        /// reader can tell "not given" apart from false. uptCompatibilityEnabled uses the same
        /// pattern.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? wakeOnLanEnabled { get; set; }

        public bool ShouldSerializewakeOnLanEnabled() { return wakeOnLanEnabled != null; }


        /// <summary>
        /// This object is nested as a child element and is omitted when null.
        /// </summary>
        [DataMember]
        [XmlElement]
        public VirtualEthernetCardResourceAllocation resourceAllocation { get; set; }

        [DataMember]
        [XmlElement]
        public string externalId { get; set; }

        [DataMember]
        [XmlElement]
        public bool? uptCompatibilityEnabled { get; set; }

        public bool ShouldSerializeuptCompatibilityEnabled() { return uptCompatibilityEnabled != null; }
    }
}
