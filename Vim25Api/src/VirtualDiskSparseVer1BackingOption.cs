/*
 * Describes the choices offered for one kind of file-backed virtual disk, as a data type that
 * DataContractSerializer and XmlSerializer both read and write in the urn:vim25 namespace.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualDiskSparseVer1BackingOption : VirtualDeviceFileBackingOption
    {
        [DataMember]
        [XmlElement]
        public ChoiceOption diskModes { get; set; }

        [DataMember]
        [XmlElement]
        public BoolOption split { get; set; }

        [DataMember]
        [XmlElement]
        public BoolOption writeThrough { get; set; }

        /// <summary>
        /// This is a plain bool, so XmlSerializer writes it on every pass and writes false when it
        /// was never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool growable { get; set; }
    }
}
