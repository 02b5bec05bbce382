/*
 * Holds the state of a file-backed disk for serialization under urn:vim25. Optional flags and
 * sizes are nullable, and each has a ShouldSerialize method, so an unset value is left out of the
 * XML instead of being sent as false or 0. A disk can point to another instance of the same type
 * through parent, which forms a nested chain.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualDiskSparseVer2BackingInfo : VirtualDeviceFileBackingInfo
    {
        [DataMember]
        [XmlElement]
        public string diskMode { get; set; }

        [DataMember]
        [XmlElement]
        public bool? split { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name and skips the split element when it returns
        /// false, so null means the element is absent. The methods for writeThrough and
        /// spaceUsedInKB work the same way, and DataContractSerializer ignores all three.
        /// </summary>
        public bool ShouldSerializesplit() { return split != null; }


        [DataMember]
        [XmlElement]
        public bool? writeThrough { get; set; }

        public bool ShouldSerializewriteThrough() { return writeThrough != null; }


        [DataMember]
        [XmlElement]
        public long? spaceUsedInKB { get; set; }

        public bool ShouldSerializespaceUsedInKB() { return spaceUsedInKB != null; }


        [DataMember]
        [XmlElement]
        public string uuid { get; set; }

        [DataMember]
        [XmlElement]
        public string contentId { get; set; }

        [DataMember]
        [XmlElement]
        public string changeId { get; set; }

        /// <summary>
        /// This property has the same type as the class, so each parent is nested inside its child
        /// in the XML. The chain ends at the first null parent, because XmlSerializer omits null
        /// elements.
        /// </summary>
        [DataMember]
        [XmlElement]
        public VirtualDiskSparseVer2BackingInfo parent { get; set; }

        [DataMember]
        [XmlElement]
        public CryptoKeyId keyId { get; set; }
    }
}
