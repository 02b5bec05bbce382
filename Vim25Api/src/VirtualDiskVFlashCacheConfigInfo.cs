/*
 * Describes a disk's cache settings as strings and optional sizes for urn:vim25 serialization.
 * Each nullable size is paired with a ShouldSerialize method that keeps it out of the XML while it
 * is null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualDiskVFlashCacheConfigInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string vFlashModule { get; set; }

        /// <summary>
        /// A null value drops the element entirely, while 0 is still written as a real value.
        /// blockSizeInKB below follows the same rule.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long? reservationInMB { get; set; }

        public bool ShouldSerializereservationInMB() { return reservationInMB != null; }


        [DataMember]
        [XmlElement]
        public string cacheConsistencyType { get; set; }

        [DataMember]
        [XmlElement]
        public string cacheMode { get; set; }

        [DataMember]
        [XmlElement]
        public long? blockSizeInKB { get; set; }

        public bool ShouldSerializeblockSizeInKB() { return blockSizeInKB != null; }
    }
}
