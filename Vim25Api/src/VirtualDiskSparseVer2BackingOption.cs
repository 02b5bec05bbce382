/*
 * Lists the choices offered for a file-backed disk of this kind. The mode, split and write-through
 * options are option objects, while the remaining members are plain flags, all serialized under
 * urn:vim25.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualDiskSparseVer2BackingOption : VirtualDeviceFileBackingOption
    {
        [DataMember]
        [XmlElement]
        public ChoiceOption diskMode { get; set; }

        [DataMember]
        [XmlElement]
        public BoolOption split { get; set; }

        [DataMember]
        [XmlElement]
        public BoolOption writeThrough { get; set; }

        /// <summary>
        /// growable, hotGrowable and uuid are non-nullable bools, so the XML always contains them,
        /// with false as the default. uuid is typed bool here, while the info type's uuid is a
        /// string.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool growable { get; set; }

        [DataMember]
        [XmlElement]
        public bool hotGrowable { get; set; }

        [DataMember]
        [XmlElement]
        public bool uuid { get; set; }
    }
}
