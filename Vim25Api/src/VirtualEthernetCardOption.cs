/*
 * Describes the choices offered for a network card: option objects for the MAC and wake-on-LAN
 * settings and one nullable support flag. The XmlInclude list names five subclasses, so
 * XmlSerializer can write and read them with an xsi:type wherever this base type appears.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    [XmlInclude(typeof(VirtualE1000Option))]
    [XmlInclude(typeof(VirtualE1000eOption))]
    [XmlInclude(typeof(VirtualPCNet32Option))]
    [XmlInclude(typeof(VirtualSriovEthernetCardOption))]
    [XmlInclude(typeof(VirtualVmxnetOption))]
    public class VirtualEthernetCardOption : VirtualDeviceOption
    {
        [DataMember]
        [XmlElement]
        public ChoiceOption supportedOUI { get; set; }

        [DataMember]
        [XmlElement]
        public ChoiceOption macType { get; set; }

        [DataMember]
        [XmlElement]
        public BoolOption wakeOnLanEnabled { get; set; }

        /// <summary>
        /// This member is a nullable bool rather than a BoolOption like its neighbours. The
        /// ShouldSerialize method below omits the element while it is null, instead of writing
        /// false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? vmDirectPathGen2Supported { get; set; }

        public bool ShouldSerializevmDirectPathGen2Supported() { return vmDirectPathGen2Supported != null; }


        [DataMember]
        [XmlElement]
        public BoolOption uptCompatibilityEnabled { get; set; }
    }
}
